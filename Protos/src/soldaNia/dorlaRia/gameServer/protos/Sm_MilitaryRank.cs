/*
 * Defines the military rank reply and the per-player record it carries, both as protobuf-net
 * contracts. Sm_MilitaryRank always carries an action and a resultCode. Every other field is
 * optional and is left off the wire when it is null, 0 or false, so a receiver reads absent fields
 * back as those same defaults. Player records appear once as myInfo, once as targetInfo and as a
 * list in rankInfo, all of type Sm_MilitaryRank_PlayerInfo. Field numbers fix the wire layout, and
 * unknown fields are kept in each class's extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_MilitaryRank")]
	public class Sm_MilitaryRank : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required. A new instance holds 0, which is no Action member, so set it before sending.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Action action { get; set; }
		/// <summary>
		/// Written on every reply, including when it is 0, because IsRequired forces it out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resultCode { get; set; }
		/// <summary>
		/// Null is left off the wire. When present, the nested PlayerInfo is written as a
		/// length-delimited submessage that carries its own required fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Sm_MilitaryRank_PlayerInfo myInfo
		{
			get { return _myInfo; }
			set { _myInfo = value; }
		}
		private Sm_MilitaryRank_PlayerInfo _myInfo;
		/// <summary>
		/// Never null. Decoded entries are appended, wire order follows list order, and an empty
		/// list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Sm_MilitaryRank_PlayerInfo> _rankInfo = new global::System.Collections.Generic.List<Sm_MilitaryRank_PlayerInfo>();
		[global::ProtoBuf.ProtoMember(4, Name=@"rankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_MilitaryRank_PlayerInfo> rankInfo
		{
			get { return _rankInfo; }
		}
  
		/// <summary>
		/// hasPlunderNum, remainPlunderNum and hasBuyTime share one rule: 0 is omitted and read
		/// back as 0, so a receiver cannot tell zero from unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hasPlunderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasPlunderNum
		{
			get { return _hasPlunderNum; }
			set { _hasPlunderNum = value; }
		}
		private int _hasPlunderNum;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"remainPlunderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainPlunderNum
		{
			get { return _remainPlunderNum; }
			set { _remainPlunderNum = value; }
		}
		private int _remainPlunderNum;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hasBuyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasBuyTime
		{
			get { return _hasBuyTime; }
			set { _hasBuyTime = value; }
		}
		private int _hasBuyTime;
		/// <summary>
		/// An int written as a varint and omitted when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"curDayStr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curDayStr
		{
			get { return _curDayStr; }
			set { _curDayStr = value; }
		}
		private int _curDayStr;
		/// <summary>
		/// Kept apart from myInfo only by field number (9 versus 3), since both use the same
		/// PlayerInfo type.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"targetInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Sm_MilitaryRank_PlayerInfo targetInfo
		{
			get { return _targetInfo; }
			set { _targetInfo = value; }
		}
		private Sm_MilitaryRank_PlayerInfo _targetInfo;
		/// <summary>
		/// Opaque bytes to this class; null is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"battleScript", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] battleScript
		{
			get { return _battleScript; }
			set { _battleScript = value; }
		}
		private byte[] _battleScript;
		/// <summary>
		/// Same element type as Cm_MilitaryRank.defendHeros, but under field 11 here instead of 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Sm_MilitaryRank_HeroIdAndLoc> _defendHeros = new global::System.Collections.Generic.List<Sm_MilitaryRank_HeroIdAndLoc>();
		[global::ProtoBuf.ProtoMember(11, Name=@"defendHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_MilitaryRank_HeroIdAndLoc> defendHeros
		{
			get { return _defendHeros; }
		}
  
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"marketInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Sm_MilitaryRank_Market marketInfo
		{
			get { return _marketInfo; }
			set { _marketInfo = value; }
		}
		private Sm_MilitaryRank_Market _marketInfo;
		/// <summary>
		/// beginTime and endTime are longs omitted when 0. Under TwosComplement a negative value
		/// would take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long beginTime
		{
			get { return _beginTime; }
			set { _beginTime = value; }
		}
		private long _beginTime;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private long _endTime;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Sm_MilitaryRank_Enemy enemy
		{
			get { return _enemy; }
			set { _enemy = value; }
		}
		private Sm_MilitaryRank_Enemy _enemy;
		/// <summary>
		/// totalList, beginIndex and rankType follow the optional-int rule. rankType is field 19
		/// here, while the request uses field 8 for its rankType.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"totalList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalList
		{
			get { return _totalList; }
			set { _totalList = value; }
		}
		private int _totalList;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"beginIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int beginIndex
		{
			get { return _beginIndex; }
			set { _beginIndex = value; }
		}
		private int _beginIndex;
		/// <summary>
		/// Each Sm_MilitaryRankList is written as its own field 18 entry. The list is readonly, so
		/// merging appends rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Sm_MilitaryRankList> _rankList = new global::System.Collections.Generic.List<Sm_MilitaryRankList>();
		[global::ProtoBuf.ProtoMember(18, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_MilitaryRankList> rankList
		{
			get { return _rankList; }
		}
  
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankType
		{
			get { return _rankType; }
			set { _rankType = value; }
		}
		private int _rankType;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"showDif", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Sm_MilitaryRank_Show_Dif showDif
		{
			get { return _showDif; }
			set { _showDif = value; }
		}
		private Sm_MilitaryRank_Show_Dif _showDif;
		/// <summary>
		/// false is omitted, so only true adds bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"isMoney", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isMoney
		{
			get { return _isMoney; }
			set { _isMoney = value; }
		}
		private bool _isMoney;
		/// <summary>
		/// Lazily created store for fields this class does not declare; GetExtensionObject makes it
		/// only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// RESP_BASE_INFO at 7 has no request member of the same name. For example, request
			/// MONEY is 8 while RESP_MONEY is 9, so a reply value cannot be produced by copying the
			/// request number.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"Action")]
			public enum Action
			{
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_SYNC", Value=1)]
			RESP_SYNC = 1,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_MATCH", Value=2)]
			RESP_MATCH = 2,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_PLUNDER", Value=3)]
			RESP_PLUNDER = 3,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_STOREDEFEND", Value=4)]
			RESP_STOREDEFEND = 4,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_SYNC_GOODS", Value=5)]
			RSEP_SYNC_GOODS = 5,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_BUY", Value=6)]
			RESP_BUY = 6,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_BASE_INFO", Value=7)]
			RESP_BASE_INFO = 7,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_RANK_LIST", Value=8)]
			RESP_RANK_LIST = 8,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_MONEY", Value=9)]
			RESP_MONEY = 9,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_BUY_GOODS", Value=10)]
			RESP_BUY_GOODS = 10,
					
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_FRESH_SHOP", Value=11)]
			RESP_FRESH_SHOP = 11
		}

	}

	/// <summary>
	/// Describes one ranked player. id, name, rank, score, winTimes, militaryRank and maxWinTimes
	/// are required and always written, while headId, level and sumBattleValue are omitted when 0.
	/// No member uses number 5, so a field 5 arriving on the wire lands in the extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_MilitaryRank_PlayerInfo")]
	public class Sm_MilitaryRank_PlayerInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// id and name are required byte arrays written on every serialization; this class does not
		/// interpret their bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] id
		{
			get { return _id; }
			set { _id = value; }
		}
		private byte[] _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] name
		{
			get { return _name; }
			set { _name = value; }
		}
		private byte[] _name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"headId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int headId
		{
			get { return _headId; }
			set { _headId = value; }
		}
		private int _headId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _level;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sumBattleValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sumBattleValue
		{
			get { return _sumBattleValue; }
			set { _sumBattleValue = value; }
		}
		private int _sumBattleValue;
		/// <summary>
		/// From rank on, every member is required, so even a 0 is written and the receiver sees an
		/// explicit value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _rank;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _score;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"winTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int winTimes
		{
			get { return _winTimes; }
			set { _winTimes = value; }
		}
		private int _winTimes;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"militaryRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int militaryRank
		{
			get { return _militaryRank; }
			set { _militaryRank = value; }
		}
		private int _militaryRank;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"maxWinTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxWinTimes
		{
			get { return _maxWinTimes; }
			set { _maxWinTimes = value; }
		}
		private int _maxWinTimes;
		/// <summary>
		/// Same lazy store for undeclared fields as the other messages.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
