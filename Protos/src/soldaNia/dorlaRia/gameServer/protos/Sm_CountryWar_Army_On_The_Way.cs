/*
 * Carries an army's movement as a protobuf-net message: three int city ids (start, next and end)
 * and a long value named arriveNextCityCd, written under tags 1 to 4. Each field is optional and
 * is left off the wire when it equals its default.
 */
using System;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_Army_On_The_Way")]
	public class Sm_CountryWar_Army_On_The_Way : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_Army_On_The_Way() {}
		
		private int _startCityId;
		/// <summary>
		/// Optional with a zero default, so protobuf-net does not write the field when it is 0, and
		/// a reader that finds it missing gets 0. A city id of 0 therefore can't be told apart from
		/// an unset one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int startCityId
		{
			get { return _startCityId; }
			set { _startCityId = value; }
		}
		private int _nextCityId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextCityId
		{
			get { return _nextCityId; }
			set { _nextCityId = value; }
		}
		private int _endCityId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int endCityId
		{
			get { return _endCityId; }
			set { _endCityId = value; }
		}
		private long _arriveNextCityCd;
		/// <summary>
		/// TwosComplement writes a plain varint. A positive value such as 300 takes two bytes, but
		/// any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"arriveNextCityCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long arriveNextCityCd
		{
			get { return _arriveNextCityCd; }
			set { _arriveNextCityCd = value; }
		}
		/// <summary>
		/// Holds any fields read from the wire whose tags this class doesn't declare, so they
		/// survive a read-then-write round trip. protobuf-net creates this object only when it is
		/// asked with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
