/*
 * Describes a protobuf-net response message with three required fields: an Action numbered 40
 * through 49 like the request enum, a resultCode and a bossLevelId. The optional payload holds a
 * list of boss states, current and weekly damage rankings, the caller's own rank and personal
 * info, a money amount and a flag. Lists are getter-only and filled in place during decoding, and
 * nested messages stay null until set. The ResultCode enum names codes 1 to 8, which resultCode
 * carries as a plain int.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Boss")]
	public class Sm_Consortia_Boss : global::ProtoBuf.IExtensible
	{
		public Sm_Consortia_Boss() {}
		
		private Sm_Consortia_Boss.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Sm_Consortia_Boss.Action action
		{
			get { return _action; }
			set { _action = value; }
		}
		private int _resultCode;
		/// <summary>
		/// resultCode is an int rather than ResultCode, so any value decodes. Compare it with a
		/// cast such as (int)ResultCode.ERR_BOSS_IS_DEAD, which is 4; 0 lies outside the declared
		/// codes, which start at 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resultCode
		{
			get { return _resultCode; }
			set { _resultCode = value; }
		}
		private int _bossLevelId;
		/// <summary>
		/// Required, so bossLevelId is written even as 0, unlike the request's optional bossLevelId
		/// at tag 20.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="bossLevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossLevelId
		{
			get { return _bossLevelId; }
			set { _bossLevelId = value; }
		}
		private readonly global::System.Collections.Generic.List<Sm_Consortia_Boss_BossInfo> _bossList = new global::System.Collections.Generic.List<Sm_Consortia_Boss_BossInfo>();
		/// <summary>
		/// Each Sm_Consortia_Boss_BossInfo is written as a length-prefixed nested message under tag
		/// 4. Decoding appends to this readonly list, so decoding into an instance that already has
		/// entries adds to them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name="bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_Consortia_Boss_BossInfo> bossList
		{
			get { return _bossList; }
		}

		private readonly global::System.Collections.Generic.List<Sm_Consortia_Boss_RankInfo> _curRankList = new global::System.Collections.Generic.List<Sm_Consortia_Boss_RankInfo>();
		/// <summary>
		/// curRankList and weekRankList share the Sm_Consortia_Boss_RankInfo type but use tags 5
		/// and 8, which keeps the two rankings separate on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name="curRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_Consortia_Boss_RankInfo> curRankList
		{
			get { return _curRankList; }
		}

		private Sm_Consortia_Boss_RankInfo _curMyRank;
		/// <summary>
		/// With DefaultValue null, nothing is written for tag 6 when curMyRank is null, and it
		/// reads back as null; the same holds for myInfo at tag 7, so callers must null-check both.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="curMyRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Sm_Consortia_Boss_RankInfo curMyRank
		{
			get { return _curMyRank; }
			set { _curMyRank = value; }
		}
		private Sm_Consortia_Boss_MyInfo _myInfo;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="myInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Sm_Consortia_Boss_MyInfo myInfo
		{
			get { return _myInfo; }
			set { _myInfo = value; }
		}
		private readonly global::System.Collections.Generic.List<Sm_Consortia_Boss_RankInfo> _weekRankList = new global::System.Collections.Generic.List<Sm_Consortia_Boss_RankInfo>();
		[global::ProtoBuf.ProtoMember(8, Name="weekRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_Consortia_Boss_RankInfo> weekRankList
		{
			get { return _weekRankList; }
		}

		private int _damageMoney;
		/// <summary>
		/// damageMoney is optional with default 0, so a 0 is not sent and decodes as 0 anyway.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="damageMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damageMoney
		{
			get { return _damageMoney; }
			set { _damageMoney = value; }
		}
		private bool _hintPoint;
		/// <summary>
		/// A hintPoint of false is omitted; true is written as key 0x50 (tag 10, varint) followed
		/// by the byte 1.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="hintPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hintPoint
		{
			get { return _hintPoint; }
			set { _hintPoint = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net requests it with createIfMissing true, and then holds
		/// fields this contract does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Values mirror the request's numbers, so BOSS_OPEN and RSEP_BOSS_OPEN are both 41. Value
		/// 49 is named SYNC_HINT_POINT here but HIT_POINT_REQUEST in the request enum.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name="Action")]
		public enum Action
		{
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_SYNC_BOSS", Value=40)]
			RSEP_SYNC_BOSS = 40,
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_BOSS_OPEN", Value=41)]
			RSEP_BOSS_OPEN = 41,
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_BOSS_SYNC_WEEKRANK", Value=42)]
			RSEP_BOSS_SYNC_WEEKRANK = 42,
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_BOSS_REVIVE", Value=43)]
			RSEP_BOSS_REVIVE = 43,
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_BOSS_REVIVE_VIPMONEY", Value=44)]
			RSEP_BOSS_REVIVE_VIPMONEY = 44,
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_BOSS_RECEIVE_BONUS", Value=45)]
			RSEP_BOSS_RECEIVE_BONUS = 45,
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_BOSS_SEND_FIGHT_START", Value=46)]
			RSEP_BOSS_SEND_FIGHT_START = 46,
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_BOSS_SEND_FIGHT_RESULT", Value=47)]
			RSEP_BOSS_SEND_FIGHT_RESULT = 47,
			
			[global::ProtoBuf.ProtoEnum(Name="RESP_SYNC_BOSS_LIST", Value=48)]
			RESP_SYNC_BOSS_LIST = 48,
			
			[global::ProtoBuf.ProtoEnum(Name="SYNC_HINT_POINT", Value=49)]
			SYNC_HINT_POINT = 49
		}
		
		/// <summary>
		/// These names are only declared as enum values; the message carries them through the int
		/// resultCode field.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name="ResultCode")]
		public enum ResultCode
		{
			
			[global::ProtoBuf.ProtoEnum(Name="ERR_IS_NOT_PRESIDENT", Value=1)]
			ERR_IS_NOT_PRESIDENT = 1,
			
			[global::ProtoBuf.ProtoEnum(Name="ERR_POINT_IS_NOT_ENOUGH", Value=2)]
			ERR_POINT_IS_NOT_ENOUGH = 2,
			
			[global::ProtoBuf.ProtoEnum(Name="ERR_BOSS_IS_NOT_OPEN", Value=3)]
			ERR_BOSS_IS_NOT_OPEN = 3,
			
			[global::ProtoBuf.ProtoEnum(Name="ERR_BOSS_IS_DEAD", Value=4)]
			ERR_BOSS_IS_DEAD = 4,
			
			[global::ProtoBuf.ProtoEnum(Name="ERR_BOSS_IS_NOT_DEAD", Value=5)]
			ERR_BOSS_IS_NOT_DEAD = 5,
			
			[global::ProtoBuf.ProtoEnum(Name="ERR_BONUS_ALREADY_RECEIVED", Value=6)]
			ERR_BONUS_ALREADY_RECEIVED = 6,
			
			[global::ProtoBuf.ProtoEnum(Name="ERR_REVIVE_TIMES_IS_NOT_ENOUGH", Value=7)]
			ERR_REVIVE_TIMES_IS_NOT_ENOUGH = 7,
			
			[global::ProtoBuf.ProtoEnum(Name="ERR_VIPMONEY_IS_NOT_ENOUGH", Value=8)]
			ERR_VIPMONEY_IS_NOT_ENOUGH = 8
		}
		
}
	
}
