/*
 * Holds one protobuf-net request message: a required action code at field 1 picks the operation,
 * and fields 2 to 9 carry optional data for it, such as an enemy id, a battle result, a layer and
 * enemy index, a purchase and a list of hero ids. Optional scalars are written only when they
 * differ from their declared default, so a receiver reads an absent field as that default. Unknown
 * fields go to the extension store.
 */
namespace soldaNia.dorlaRia.gameServer.protos {

	using System;

	using System.Collections.Generic;

	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_TrialTower")]

	public partial class Cm_TrialTower : global::ProtoBuf.IExtensible {

		/// <summary>
		/// Starts at 0, none of the enum's named values, until the sender sets it.
		/// </summary>
		private Cm_TrialTower.Action _action;

		private byte[] _enemyId = null;

		private bool _battleResult = default(bool);

		private int _layerNum = default(int);

		private Sm_TrialTower_Goods _buyGood = null;

		private int _layerEnemyIdx = default(int);

		private long _battleSeq = default(long);

		private bool _layerFlag = default(bool);

		/// <summary>
		/// Readonly, so the list object is never replaced; deserialization appends each received id
		/// to it, and a sender fills it with Add.
		/// </summary>
		private readonly List<int> _heroId = new List<int>();

		private global::ProtoBuf.IExtension extensionObject;



		[global::ProtoBuf.ProtoContract(Name=@"Action")]

		public enum Action

		{

			[global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]

			SYNC = 1,

			[global::ProtoBuf.ProtoEnum(Name=@"RESET", Value=2)]

			RESET = 2,

			[global::ProtoBuf.ProtoEnum(Name=@"GET_ENEMY_INFO", Value=3)]

			GET_ENEMY_INFO = 3,

			[global::ProtoBuf.ProtoEnum(Name=@"GO_TO_BATTLE", Value=4)]

			GO_TO_BATTLE = 4,

			[global::ProtoBuf.ProtoEnum(Name=@"CLIENT_BATTLE_RESULT", Value=5)]

			CLIENT_BATTLE_RESULT = 5,

			[global::ProtoBuf.ProtoEnum(Name=@"GET_REWARDS", Value=6)]

			GET_REWARDS = 6,

			[global::ProtoBuf.ProtoEnum(Name=@"SYNC_GOODS", Value=7)]

			SYNC_GOODS = 7,

			[global::ProtoBuf.ProtoEnum(Name=@"POINTEXCHANGE", Value=8)]

			POINTEXCHANGE = 8,

			[global::ProtoBuf.ProtoEnum(Name=@"REFRESH_GOODS", Value=9)]

			REFRESH_GOODS = 9,

		}

		/// <summary>
		/// IsRequired makes the action written on every send, even when it is 0, under key byte
		/// 0x08 (field 1, varint wire type).
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public Cm_TrialTower.Action action {

			get { return _action; }

			set { _action = value; }

		}

		/// <summary>
		/// A null array is skipped; a non-null one is written length-prefixed as raw bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public byte[] enemyId {

			get { return _enemyId; }

			set { _enemyId = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(bool))]

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public bool battleResult {

			get { return _battleResult; }

			set { _battleResult = value; }

		}

		/// <summary>
		/// With DefaultValue 0, layer 0 is never sent; layer 3 goes out as key 0x20 then 0x03, and
		/// a negative layer takes ten bytes under TwosComplement.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"layerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int layerNum {

			get { return _layerNum; }

			set { _layerNum = value; }

		}

		[global::System.ComponentModel.DefaultValue(null)]

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buyGood", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public Sm_TrialTower_Goods buyGood {

			get { return _buyGood; }

			set { _buyGood = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"layerEnemyIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int layerEnemyIdx {

			get { return _layerEnemyIdx; }

			set { _layerEnemyIdx = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(long))]

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battleSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long battleSeq {

			get { return _battleSeq; }

			set { _battleSeq = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(bool))]

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"layerFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public bool layerFlag {

			get { return _layerFlag; }

			set { _layerFlag = value; }

		}

		/// <summary>
		/// Not packed, so each id is written with its own key for field 9; an empty list writes
		/// nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public List<int> heroId {

			get { return _heroId; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
