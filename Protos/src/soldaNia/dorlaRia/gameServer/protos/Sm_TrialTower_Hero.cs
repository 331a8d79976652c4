/*
 * Holds one protobuf-net entry describing a trial tower hero: six int fields and a nested message
 * at field 6. Int fields use plain varints and are omitted when 0; the nested member is omitted
 * when null. It is the element type of Sm_TrialTower's enemy hero list.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
	using System;


	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_TrialTower_Hero")]

	public partial class Sm_TrialTower_Hero : global::ProtoBuf.IExtensible {

		/// <summary>
		/// heroId 0 is not written, so an entry with no id reads back as 0.
		/// </summary>
		private int _heroId = default(int);

		private int _level = default(int);

		private int _starLevel = default(int);

		/// <summary>
		/// A battleValue of 300 is sent as key 0x20 then 0xAC 0x02; a negative value would take ten
		/// bytes under TwosComplement.
		/// </summary>
		private int _battleValue = default(int);

		/// <summary>
		/// idx is field 5; a value of 2 is written as key 0x28 then 0x02.
		/// </summary>
		private int _idx = default(int);

		/// <summary>
		/// Written as a length-prefixed nested message under key 0x32 when not null.
		/// </summary>
		private Sm_Common_Battle_NewSolider _solider = null;

		/// <summary>
		/// calssLevel is used under this spelling both as the member and as the wire name at field
		/// 7.
		/// </summary>
		private int _calssLevel = default(int);

		private global::ProtoBuf.IExtension extensionObject;

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int heroId {

			get { return _heroId; }

			set { _heroId = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int level {

			get { return _level; }

			set { _level = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int starLevel {

			get { return _starLevel; }

			set { _starLevel = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int battleValue {

			get { return _battleValue; }

			set { _battleValue = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int idx {

			get { return _idx; }

			set { _idx = value; }

		}

		[global::System.ComponentModel.DefaultValue(null)]

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"solider", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public Sm_Common_Battle_NewSolider solider {

			get { return _solider; }

			set { _solider = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"calssLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int calssLevel {

			get { return _calssLevel; }

			set { _calssLevel = value; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
