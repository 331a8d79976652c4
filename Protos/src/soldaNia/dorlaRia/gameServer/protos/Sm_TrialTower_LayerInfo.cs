/*
 * Holds one protobuf-net entry for a single tower layer: its number, two flags and an optional
 * nested details message at fields 1 to 4. Defaults of 0, false and null are not written.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
	using System;


	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_TrialTower_LayerInfo")]

	public partial class Sm_TrialTower_LayerInfo : global::ProtoBuf.IExtensible {

		private int _layerNum = default(int);

		/// <summary>
		/// hasPass and hasGetRewards are independent bools; false for either is not sent, so a
		/// fresh layer entry with layerNum 0 serializes to zero bytes.
		/// </summary>
		private bool _hasPass = default(bool);

		private bool _hasGetRewards = default(bool);

		/// <summary>
		/// Sent as a length-prefixed message under key 0x22 when not null; a reader that gets no
		/// field 4 leaves it null.
		/// </summary>
		private Sm_TrialTower_LayerInfoDetails _details = null;

		private global::ProtoBuf.IExtension extensionObject;

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"layerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int layerNum {

			get { return _layerNum; }

			set { _layerNum = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(bool))]

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasPass", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public bool hasPass {

			get { return _hasPass; }

			set { _hasPass = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(bool))]

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasGetRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public bool hasGetRewards {

			get { return _hasGetRewards; }

			set { _hasGetRewards = value; }

		}

		[global::System.ComponentModel.DefaultValue(null)]

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"details", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public Sm_TrialTower_LayerInfoDetails details {

			get { return _details; }

			set { _details = value; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
