/*
 * Market state for the country war: the last refresh time, a goodBzId, the number of refreshes
 * used and the Sm_CountryWar_Goods entries on offer. The goods list is readonly and filled by
 * appending, so reusing one Market object for a second deserialization keeps the old goods in
 * front of the new ones.
 */
using System;
using System.Collections.Generic;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_Market")]
	public class Sm_CountryWar_Market : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_Market() {}

		/// <summary>
		/// A long whose unit is not fixed here. A value of 0 is the default and is not written.
		/// </summary>
		private long _lastRefreshTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastRefreshTime
		{
			get { return _lastRefreshTime; }
			set { _lastRefreshTime = value; }
		}
		private int _goodBzId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodBzId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goodBzId
		{
			get { return _goodBzId; }
			set { _goodBzId = value; }
		}
		/// <summary>
		/// A refresh count that starts at 0. Nothing in this class caps it.
		/// </summary>
		private int _hasRefreshTimes;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasRefreshTimes
		{
			get { return _hasRefreshTimes; }
			set { _hasRefreshTimes = value; }
		}
		/// <summary>
		/// Written as one tag-4 entry per goods element, in list order. An empty list writes
		/// nothing.
		/// </summary>
		private readonly List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Goods> _goods = new List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Goods>();
		[global::ProtoBuf.ProtoMember(4, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Goods> goods
		{
			get { return _goods; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
