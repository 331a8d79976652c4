/*
 * Describes a protobuf-net message holding a 64-bit refresh time, an id, a refresh count and a
 * list of Sm_Consortia_Goods, all optional. Values at their default of 0 are omitted, and the list
 * is filled in place when decoding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Market")]
	public class Sm_Consortia_Market : global::ProtoBuf.IExtensible
	{
		public Sm_Consortia_Market() {}
		

		private long _lastRefreshTime;
		/// <summary>
		/// lastRefreshTime is a long varint whose unit this contract does not fix; a value of 0 is
		/// not written.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastRefreshTime
		{
			get { return _lastRefreshTime; }
			set { _lastRefreshTime = value; }
		}
		private int _goodBzId;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="goodBzId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodBzId
		{
			get { return _goodBzId; }
			set { _goodBzId = value; }
		}
		private readonly global::System.Collections.Generic.List<Sm_Consortia_Goods> _goods = new global::System.Collections.Generic.List<Sm_Consortia_Goods>();
		/// <summary>
		/// Tag 4 is declared before tag 3, but the tag numbers, not the order of the properties,
		/// identify each field on the wire. Reordering members here changes nothing, while
		/// renumbering a tag stops it from matching peers that use the old number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name="goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_Consortia_Goods> goods
		{
			get { return _goods; }
		}

		private int _hasRefreshTimes;
		/// <summary>
		/// hasRefreshTimes at tag 3 follows the same rule as the other ints: 0 is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="hasRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasRefreshTimes
		{
			get { return _hasRefreshTimes; }
			set { _hasRefreshTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
