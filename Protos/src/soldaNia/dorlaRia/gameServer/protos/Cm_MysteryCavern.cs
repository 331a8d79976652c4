/*
 * Defines the protobuf-net wire messages for one request/response exchange. Cm_MysteryCavern
 * carries a client action with a stage id, fight outcome, death count, time used and the ids of
 * lost heroes. Sm_MysteryCavern answers with a result code and whichever state fields the action
 * fills in. Both classes choose their meaning through a required action enum whose numbers match
 * one to one, from SYNC 1 and RESP_SYNC 1 through RESET 10 and RESP_RESET 10. The response nests a
 * repeated list of Sm_MysteryCavern_Total rows, and each class keeps fields it does not declare in
 * its own extension object.
 */
namespace soldaNia.dorlaRia.gameServer.protos { 
	using ProtoBuf;
	using System.Collections.Generic;
	
	#region Messages
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_MysteryCavern")]
	public partial class Cm_MysteryCavern : IExtensible
	{
		/// <summary>
		/// The numbers here are the values sent on the wire, so changing or reusing one changes
		/// what is sent and breaks decoding for any reader that still uses the old numbers.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Action")]
		public enum Action {
			[global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]
			SYNC = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"START_FIGHT", Value=2)]
			START_FIGHT = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"END_FIGHT", Value=3)]
			END_FIGHT = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"BUY_REST_TIMES", Value=4)]
			BUY_REST_TIMES = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"SWEEP", Value=5)]
			SWEEP = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"FINISH_SWEEP", Value=6)]
			FINISH_SWEEP = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"STOP_SWEEP", Value=7)]
			STOP_SWEEP = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"TOTALS", Value=8)]
			TOTALS = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"BUY_CHALLENGE_TIMES", Value=9)]
			BUY_CHALLENGE_TIMES = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"RESET", Value=10)]
			RESET = 10
		}
	
		/// <summary>
		/// Required field 1: protobuf-net always writes it and fails deserialization when it is
		/// missing. A new instance holds 0, which matches no Action member, so set it before
		/// serializing.
		/// </summary>
		private Cm_MysteryCavern.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cm_MysteryCavern.Action action
		{
			get { return _action;}
			set {_action = value;}
		}
	
		/// <summary>
		/// Optional with DefaultValue 0: a stageId of 0 is skipped on write and read back as 0 when
		/// absent, so a reader cannot tell 0 apart from a message that never set it.
		/// </summary>
		private int _stageId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stageId
		{
			get { return _stageId;}
			set {_stageId = value;}
		}
	
		/// <summary>
		/// Only true is written; false equals the declared default and is omitted, so an absent
		/// field and an explicit false look the same to a reader.
		/// </summary>
		private bool _isWin = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isWin
		{
			get { return _isWin;}
			set {_isWin = value;}
		}
	
		/// <summary>
		/// TwosComplement is a plain varint. A small count such as 5 fits in one byte, but any
		/// negative value takes ten bytes on the wire.
		/// </summary>
		private int _dieNumber = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dieNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dieNumber
		{
			get { return _dieNumber;}
			set {_dieNumber = value;}
		}
	
		/// <summary>
		/// Same optional-int rules as stageId: 0 is omitted. The unit of the value is not fixed by
		/// this class.
		/// </summary>
		private int _usedTime = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"usedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int usedTime
		{
			get { return _usedTime;}
			set {_usedTime = value;}
		}
	
		/// <summary>
		/// Repeated field 6, not packed, so ids 3 and 7 become two separate tag-and-varint entries.
		/// The list is readonly and has no setter: deserialization appends into this same instance,
		/// callers add items instead of replacing the list, and an empty list writes nothing.
		/// </summary>
		private readonly List<int> _deadHeroesId = new List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"deadHeroesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> deadHeroesId
		{
			get { return _deadHeroesId;}
		}
	
		/// <summary>
		/// Stores fields whose numbers this class does not declare, so they survive a
		/// read-then-write round trip instead of being dropped.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible member that protobuf-net calls. With createIfMissing false it
		/// returns null when no unknown fields have been stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_MysteryCavern")]
	public partial class Sm_MysteryCavern : IExtensible
	{
		/// <summary>
		/// Response actions reuse the request numbers 1 to 10, so RESP_x has the same wire value as
		/// request action x.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Action")]
		public enum Action {
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_SYNC", Value=1)]
			RESP_SYNC = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_START_FIGHT", Value=2)]
			RESP_START_FIGHT = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_END_FIGHT", Value=3)]
			RESP_END_FIGHT = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_BUY_REST_TIMES", Value=4)]
			RESP_BUY_REST_TIMES = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_SWEEP", Value=5)]
			RESP_SWEEP = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_FINISH_SWEEP", Value=6)]
			RESP_FINISH_SWEEP = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_STOP_SWEEP", Value=7)]
			RESP_STOP_SWEEP = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_TOTALS", Value=8)]
			RESP_TOTALS = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_BUY_CHALLENGE_TIMES", Value=9)]
			RESP_BUY_CHALLENGE_TIMES = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_RESET", Value=10)]
			RESP_RESET = 10
		}
	
		/// <summary>
		/// Required like the request's action. A new instance holds 0, which is not a member, so
		/// set it before serializing.
		/// </summary>
		private Sm_MysteryCavern.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Sm_MysteryCavern.Action action
		{
			get { return _action;}
			set {_action = value;}
		}
	
		/// <summary>
		/// Required field 2 with no DefaultValue, so it is written even when 0. The meaning of each
		/// code is not defined in this class.
		/// </summary>
		private int _resultCode;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resultCode
		{
			get { return _resultCode;}
			set {_resultCode = value;}
		}
	
		/// <summary>
		/// Optional field 3. Fields 3 through 6 follow the same rule: a value of 0 is not written
		/// and is read back as 0 when absent.
		/// </summary>
		private int _highestLevel = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"highestLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int highestLevel
		{
			get { return _highestLevel;}
			set {_highestLevel = value;}
		}
	
		private int _suplusRestTimes = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"suplusRestTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int suplusRestTimes
		{
			get { return _suplusRestTimes;}
			set {_suplusRestTimes = value;}
		}
	
		private int _hasBuyRestTimes = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hasBuyRestTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasBuyRestTimes
		{
			get { return _hasBuyRestTimes;}
			set {_hasBuyRestTimes = value;}
		}
	
		private int _satgeSuplusTimes = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"satgeSuplusTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int satgeSuplusTimes
		{
			get { return _satgeSuplusTimes;}
			set {_satgeSuplusTimes = value;}
		}
	
		/// <summary>
		/// Repeated message field 7. Each Sm_MysteryCavern_Total is written as its own
		/// length-delimited entry in list order, so a reader gets the rows back in the same order.
		/// Like deadHeroesId, the list can only be added to, never replaced.
		/// </summary>
		private readonly List<Sm_MysteryCavern_Total> _totals = new List<Sm_MysteryCavern_Total>();
		[global::ProtoBuf.ProtoMember(7, Name=@"totals", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Sm_MysteryCavern_Total> totals
		{
			get { return _totals;}
		}
	
		private int _stageId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stageId
		{
			get { return _stageId;}
			set {_stageId = value;}
		}
	
		/// <summary>
		/// 64-bit varint. This class fixes no time unit or epoch, so writer and reader must agree
		/// on both. A value of 0 is omitted.
		/// </summary>
		private long _sweepFinishTime = default(long);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sweepFinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long sweepFinishTime
		{
			get { return _sweepFinishTime;}
			set {_sweepFinishTime = value;}
		}
	
		private int _playerTotal = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"playerTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerTotal
		{
			get { return _playerTotal;}
			set {_playerTotal = value;}
		}
	
		/// <summary>
		/// Field 11, kept separate from isWin at field 12. Both are omitted when false.
		/// </summary>
		private bool _isSuccess = default(bool);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isSuccess
		{
			get { return _isSuccess;}
			set {_isSuccess = value;}
		}
	
		private bool _isWin = default(bool);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isWin
		{
			get { return _isWin;}
			set {_isWin = value;}
		}
	
		/// <summary>
		/// Field 13 here but field 6 in the request. Field numbers belong to each message, so the
		/// two lists never clash.
		/// </summary>
		private readonly List<int> _deadHeroesId = new List<int>();
		[global::ProtoBuf.ProtoMember(13, Name=@"deadHeroesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> deadHeroesId
		{
			get { return _deadHeroesId;}
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_MysteryCavern_Total")]
	public partial class Sm_MysteryCavern_Total : IExtensible
	{
		/// <summary>
		/// Numbering in this row starts at field 2. A field 1 arriving on the wire is not mapped to
		/// any member and is kept in the extension object. Names are raw bytes, so text encoding is
		/// left to whoever fills and reads them, and a null array is not written.
		/// </summary>
		private byte[] _playerName = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public byte[] playerName
		{
			get { return _playerName;}
			set {_playerName = value;}
		}
	
		private int _playerLevel = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerLevel
		{
			get { return _playerLevel;}
			set {_playerLevel = value;}
		}
	
		private int _iconId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int iconId
		{
			get { return _iconId;}
			set {_iconId = value;}
		}
	
		private int _total = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int total
		{
			get { return _total;}
			set {_total = value;}
		}
	
		/// <summary>
		/// Raw bytes with a null default, like playerName, so a row without this value simply omits
		/// field 6.
		/// </summary>
		private byte[] _consortiaName = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"consortiaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public byte[] consortiaName
		{
			get { return _consortiaName;}
			set {_consortiaName = value;}
		}
	
		private int _highestLevel = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"highestLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int highestLevel
		{
			get { return _highestLevel;}
			set {_highestLevel = value;}
		}
	
		private int _vipLv = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipLv
		{
			get { return _vipLv;}
			set {_vipLv = value;}
		}
	
		/// <summary>
		/// Only true is written; an absent field reads back as false.
		/// </summary>
		private bool _isLifeLong = default(bool);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isLifeLong", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isLifeLong
		{
			get { return _isLifeLong;}
			set {_isLifeLong = value;}
		}
	
		/// <summary>
		/// Keeps undeclared fields of each row, including any field 1, so they can be written back
		/// out.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	#endregion
}
