/*
 * Defines the request message for the military rank feature as a protobuf-net contract. The
 * serializer maps each property to the number in its ProtoMember attribute, so those numbers fix
 * the wire layout, not declaration order or property names. action is the one required field;
 * every other field is optional. Two hero lists and a target id travel alongside the index, goods
 * and rank-type values. Fields this class does not declare are kept in the extension object, so
 * they are written back out on a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_MilitaryRank")]
	public class Cm_MilitaryRank : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required, so it is written even when it holds its default. A new instance holds 0, which
		/// matches no Action member, so set it before serializing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Action action { get; set; }
		/// <summary>
		/// Readonly and created up front, so the list is never null. Merging into an existing
		/// instance appends decoded items rather than replacing them. Each element is written as
		/// its own field 2 entry, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Sm_MilitaryRank_HeroIdAndLoc> _defendHeros = new global::System.Collections.Generic.List<Sm_MilitaryRank_HeroIdAndLoc>();
		[global::ProtoBuf.ProtoMember(2, Name=@"defendHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_MilitaryRank_HeroIdAndLoc> defendHeros
		{
			get { return _defendHeros; }
		}
  
		/// <summary>
		/// Null is left off the wire and decodes as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bePlunderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] bePlunderId
		{
			get { return _bePlunderId; }
			set { _bePlunderId = value; }
		}
		private byte[] _bePlunderId;
		/// <summary>
		/// Handled like defendHeros but under field 4; only the field number keeps the two lists
		/// apart on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Sm_MilitaryRank_HeroIdAndLoc> _plunderHeros = new global::System.Collections.Generic.List<Sm_MilitaryRank_HeroIdAndLoc>();
		[global::ProtoBuf.ProtoMember(4, Name=@"plunderHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_MilitaryRank_HeroIdAndLoc> plunderHeros
		{
			get { return _plunderHeros; }
		}
  
		/// <summary>
		/// With a default of 0, a value of 0 is omitted and the receiver reads 0 from the missing
		/// field, so both sides agree. Under TwosComplement a negative value encodes as a ten-byte
		/// varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"beginIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int beginIndex
		{
			get { return _beginIndex; }
			set { _beginIndex = value; }
		}
		private int _beginIndex;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"endIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int endIndex
		{
			get { return _endIndex; }
			set { _endIndex = value; }
		}
		private int _endIndex;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goodsId
		{
			get { return _goodsId; }
			set { _goodsId = value; }
		}
		private int _goodsId;
		/// <summary>
		/// Field 8 here, while Sm_MilitaryRank carries its rankType at field 19, so the number must
		/// stay stable within each message separately.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankType
		{
			get { return _rankType; }
			set { _rankType = value; }
		}
		private int _rankType;
		/// <summary>
		/// Created lazily: GetExtensionObject makes the store only when createIfMissing is true. It
		/// holds fields whose numbers this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// Values 1-10 are fixed wire numbers. The reply enum in Sm_MilitaryRank is offset
			/// after BUY, so from RANK_LIST on a request value cannot be reused as a reply value.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"Action")]
			public enum Action
			{
					
			[global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]
			SYNC = 1,
					
			[global::ProtoBuf.ProtoEnum(Name=@"MATCH", Value=2)]
			MATCH = 2,
					
			[global::ProtoBuf.ProtoEnum(Name=@"PLUNDER", Value=3)]
			PLUNDER = 3,
					
			[global::ProtoBuf.ProtoEnum(Name=@"STOREDEFEND", Value=4)]
			STOREDEFEND = 4,
					
			[global::ProtoBuf.ProtoEnum(Name=@"SYNC_GOODS", Value=5)]
			SYNC_GOODS = 5,
					
			[global::ProtoBuf.ProtoEnum(Name=@"BUY", Value=6)]
			BUY = 6,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RANK_LIST", Value=7)]
			RANK_LIST = 7,
					
			[global::ProtoBuf.ProtoEnum(Name=@"MONEY", Value=8)]
			MONEY = 8,
					
			[global::ProtoBuf.ProtoEnum(Name=@"BUY_GOODS", Value=9)]
			BUY_GOODS = 9,
					
			[global::ProtoBuf.ProtoEnum(Name=@"FRESH_SHOP", Value=10)]
			FRESH_SHOP = 10
		}
	
	}
	
}
