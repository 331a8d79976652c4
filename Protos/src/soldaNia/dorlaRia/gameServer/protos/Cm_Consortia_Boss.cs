/*
 * Describes a protobuf-net message with a required action field that selects one of ten Action
 * values, 40 through 49. Optional fields at tags 20 to 26 carry that action's integer arguments,
 * plus a repeated list of hero ids. Each ProtoMember tag, not the property's position, names the
 * wire field, and optional ints left at 0 are not written. Fields the contract does not declare
 * are kept in the extension object, so a decoded message can be re-encoded without losing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Cm_Consortia_Boss")]
	public class Cm_Consortia_Boss : global::ProtoBuf.IExtensible
	{
		public Cm_Consortia_Boss() {}
		

		private Cm_Consortia_Boss.Action _action;
		/// <summary>
		/// IsRequired means action is written even when it holds 0, which is not one of the
		/// declared Action values, so an unset action still goes on the wire as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cm_Consortia_Boss.Action action
		{
			get { return _action; }
			set { _action = value; }
		}
		private int _bossLevelId;
		/// <summary>
		/// Tags 20 and up need a two-byte field key: tag 20 with varint wire type gives key 160,
		/// encoded as 0xA0 0x01. Because DefaultValue is 0, a bossLevelId of 0 is skipped entirely
		/// and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="bossLevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bossLevelId
		{
			get { return _bossLevelId; }
			set { _bossLevelId = value; }
		}
		private int _bossId;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		private int _bossBonusId;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="bossBonusId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossBonusId
		{
			get { return _bossBonusId; }
			set { _bossBonusId = value; }
		}
		private readonly global::System.Collections.Generic.List<int> _deadHeroesId = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// The list has no setter, so protobuf-net appends decoded ids to this readonly instance.
		/// Without IsPacked each id is written as its own tag-23 field, and an empty list writes
		/// nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, Name="deadHeroesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> deadHeroesId
		{
			get { return _deadHeroesId; }
		}

		private int _bossDamage;
		/// <summary>
		/// bossDamage is an int, while the ranking entry reports damage as a long, so values above
		/// 2147483647 cannot be carried here.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="bossDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossDamage
		{
			get { return _bossDamage; }
			set { _bossDamage = value; }
		}
		private int _bossHp;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name="bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bossHp
		{
			get { return _bossHp; }
			set { _bossHp = value; }
		}
		private int _bonusSize;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name="bonusSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bonusSize
		{
			get { return _bonusSize; }
			set { _bonusSize = value; }
		}
		/// <summary>
		/// Holds unknown fields seen during decoding and stays null until protobuf-net asks for it
		/// with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Enum values travel as their integer, so BOSS_REVIVE is sent as varint 43. The response
		/// message's Action enum uses the same numbers, 40 to 49.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name="Action")]
		public enum Action
		{
			
			[global::ProtoBuf.ProtoEnum(Name="SYNC_BOSS", Value=40)]
			SYNC_BOSS = 40,
			
			[global::ProtoBuf.ProtoEnum(Name="BOSS_OPEN", Value=41)]
			BOSS_OPEN = 41,
			
			[global::ProtoBuf.ProtoEnum(Name="BOSS_SYNC_WEEKRANK", Value=42)]
			BOSS_SYNC_WEEKRANK = 42,
			
			[global::ProtoBuf.ProtoEnum(Name="BOSS_REVIVE", Value=43)]
			BOSS_REVIVE = 43,
			
			[global::ProtoBuf.ProtoEnum(Name="BOSS_REVIVE_VIPMONEY", Value=44)]
			BOSS_REVIVE_VIPMONEY = 44,
			
			[global::ProtoBuf.ProtoEnum(Name="BOSS_RECEIVE_BONUS", Value=45)]
			BOSS_RECEIVE_BONUS = 45,
			
			[global::ProtoBuf.ProtoEnum(Name="BOSS_SEND_FIGHT_START", Value=46)]
			BOSS_SEND_FIGHT_START = 46,
			
			[global::ProtoBuf.ProtoEnum(Name="BOSS_SEND_FIGHT_RESULT", Value=47)]
			BOSS_SEND_FIGHT_RESULT = 47,
			
			[global::ProtoBuf.ProtoEnum(Name="SYNC_BOSS_LIST", Value=48)]
			SYNC_BOSS_LIST = 48,
			
			[global::ProtoBuf.ProtoEnum(Name="HIT_POINT_REQUEST", Value=49)]
			HIT_POINT_REQUEST = 49
		}
		
}
	
}
