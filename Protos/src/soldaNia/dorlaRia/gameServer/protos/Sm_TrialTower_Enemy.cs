/*
 * Holds one protobuf-net entry with two optional byte-array fields, an enemy id at field 1 and an
 * enemy name at field 2, each sent as raw length-prefixed bytes and skipped when null.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
	using System;


	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_TrialTower_Enemy")]

	public partial class Sm_TrialTower_Enemy : global::ProtoBuf.IExtensible {

		private byte[] _enemyId = null;

		/// <summary>
		/// Kept as bytes rather than a string, so no text decoding happens here; a reader that
		/// never gets field 2 leaves it null.
		/// </summary>
		private byte[] _enemyName = null;

		private global::ProtoBuf.IExtension extensionObject;

		[global::System.ComponentModel.DefaultValue(null)]

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public byte[] enemyId {

			get { return _enemyId; }

			set { _enemyId = value; }

		}

		[global::System.ComponentModel.DefaultValue(null)]

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enemyName", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public byte[] enemyName {

			get { return _enemyName; }

			set { _enemyName = value; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
