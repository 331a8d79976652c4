/*
 * Holds two repeated lists for a tower layer, enemies at field 1 and reward items at field 2, each
 * element written as its own length-prefixed nested message.
 */
namespace soldaNia.dorlaRia.gameServer.protos {

	using System;

	using System.Collections.Generic;

	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_TrialTower_LayerInfoDetails")]

	public partial class Sm_TrialTower_LayerInfoDetails : global::ProtoBuf.IExtensible {

		/// <summary>
		/// Both lists are readonly and appended to when read; with both empty the message
		/// serializes to zero bytes.
		/// </summary>
		private readonly List<Sm_TrialTower_Enemy> _enemies = new List<Sm_TrialTower_Enemy>();

		private readonly List<Sm_TrialTower_Item> _rewards = new List<Sm_TrialTower_Item>();

		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, Name=@"enemies", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public List<Sm_TrialTower_Enemy> enemies {

			get { return _enemies; }

		}

		[global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public List<Sm_TrialTower_Item> rewards {

			get { return _rewards; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
