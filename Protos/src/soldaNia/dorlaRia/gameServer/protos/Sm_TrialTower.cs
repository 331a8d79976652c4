/*
 * Holds the protobuf-net reply to a trial tower request: a required action code and result code,
 * then optional parts filled per action, among them a list of layer states, a reset count, a list
 * of enemy heroes, battle data, a battle result, the current layer and enemy index, a reward flag
 * and market info. Scalars equal to their default and null message members are left off the wire,
 * and the two lists are appended to on reading. The action codes match the request's by number, 1
 * to 9.
 */
namespace soldaNia.dorlaRia.gameServer.protos {

	using System;

	using System.Collections.Generic;

	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_TrialTower")]

	public partial class Sm_TrialTower : global::ProtoBuf.IExtensible {

		/// <summary>
		/// 0 on a new instance, a value none of the named codes use.
		/// </summary>
		private Sm_TrialTower.Action _action;

		private int _resultCode;

		private int _hasResetTimes = default(int);

		private Sm_TrialTower_Battle_Data _battleData = null;

		private Sm_TrialTower_BattleResult _battleResult = null;

		private int _layerNum = default(int);

		private int _layerEnemyIdx = default(int);

		private bool _getRewardsResult = default(bool);

		private Sm_TrialTower_Market _marketInfo = null;

		/// <summary>
		/// Readonly lists: merging into an instance that already holds entries adds to them rather
		/// than replacing them.
		/// </summary>
		private readonly List<Sm_TrialTower_LayerInfo> _allLayersInfo = new List<Sm_TrialTower_LayerInfo>();


		private readonly List<Sm_TrialTower_Hero> _enemyHeros = new List<Sm_TrialTower_Hero>();

		private global::ProtoBuf.IExtension extensionObject;



		[global::ProtoBuf.ProtoContract(Name=@"Action")]

		public enum Action

		{

			/// <summary>
			/// Values 1 to 9 pair by number with Cm_TrialTower's actions SYNC to REFRESH_GOODS.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_SYNC", Value=1)]

			RSEP_SYNC = 1,

			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_RESET", Value=2)]

			RSEP_RESET = 2,

			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_GET_ENEMY_INFO", Value=3)]

			RSEP_GET_ENEMY_INFO = 3,

			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_GO_TO_BATTLE", Value=4)]

			RSEP_GO_TO_BATTLE = 4,

			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_CLIENT_BATTLE_RESULT", Value=5)]

			RSEP_CLIENT_BATTLE_RESULT = 5,

			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_GET_REWARDS", Value=6)]

			RSEP_GET_REWARDS = 6,

			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_SYNC_GOODS", Value=7)]

			RSEP_SYNC_GOODS = 7,

			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_POINTEXCHANGE", Value=8)]

			RSEP_POINTEXCHANGE = 8,

			[global::ProtoBuf.ProtoEnum(Name=@"RSEP_REFRESH_GOODS", Value=9)]

			RSEP_REFRESH_GOODS = 9,

		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public Sm_TrialTower.Action action {

			get { return _action; }

			set { _action = value; }

		}

		/// <summary>
		/// Required, so written as key 0x10 even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int resultCode {

			get { return _resultCode; }

			set { _resultCode = value; }

		}

		/// <summary>
		/// Field 3 though declared after resultCode; members are written in field-number order, so
		/// layer entries follow resultCode and precede hasResetTimes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"allLayersInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public List<Sm_TrialTower_LayerInfo> allLayersInfo {

			get { return _allLayersInfo; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hasResetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int hasResetTimes {

			get { return _hasResetTimes; }

			set { _hasResetTimes = value; }

		}

		/// <summary>
		/// Each hero is written as its own length-prefixed message under key 0x2A.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"enemyHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public List<Sm_TrialTower_Hero> enemyHeros {

			get { return _enemyHeros; }

		}

		/// <summary>
		/// A null battleData is not sent, and a reader that sees no field 6 leaves it null.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battleData", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public Sm_TrialTower_Battle_Data battleData {

			get { return _battleData; }

			set { _battleData = value; }

		}

		/// <summary>
		/// Unlike Cm_TrialTower's bool of the same name, this is a nested message at field 7, so
		/// the two sides' battleResult fields do not share a type.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public Sm_TrialTower_BattleResult battleResult {

			get { return _battleResult; }

			set { _battleResult = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"layerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int layerNum {

			get { return _layerNum; }

			set { _layerNum = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"layerEnemyIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int layerEnemyIdx {

			get { return _layerEnemyIdx; }

			set { _layerEnemyIdx = value; }

		}

		/// <summary>
		/// false is never sent; true goes out as key 0x50 then 0x01.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"getRewardsResult", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public bool getRewardsResult {

			get { return _getRewardsResult; }

			set { _getRewardsResult = value; }

		}

		/// <summary>
		/// Field 11 needs key byte 0x5A (11 shifted left by 3, plus wire type 2); it is left out
		/// when null.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"marketInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public Sm_TrialTower_Market marketInfo {

			get { return _marketInfo; }

			set { _marketInfo = value; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
