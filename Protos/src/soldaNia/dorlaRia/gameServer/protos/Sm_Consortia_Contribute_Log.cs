/*
 * Describes a nested protobuf-net log entry with two optional byte-array fields and an optional
 * int, each skipped when left at its default of null or 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Contribute_Log")]
	public class Sm_Consortia_Contribute_Log : global::ProtoBuf.IExtensible
	{
		public Sm_Consortia_Contribute_Log() {}
		

		private byte[] _time;
		/// <summary>
		/// time is carried as raw bytes, not a numeric timestamp, so its format is left to whoever
		/// writes and reads it; a null array is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] time
		{
			get { return _time; }
			set { _time = value; }
		}
		private byte[] _playerName;
		/// <summary>
		/// playerName is likewise opaque bytes, but unlike the ranking entry's required name it is
		/// optional, so null is allowed.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private int _buildNum;
		/// <summary>
		/// A buildNum of 0 is not sent and decodes as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="buildNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buildNum
		{
			get { return _buildNum; }
			set { _buildNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
