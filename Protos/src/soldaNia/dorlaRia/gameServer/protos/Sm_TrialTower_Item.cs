/*
 * Holds one protobuf-net id-and-count pair at fields 1 and 2, each an int omitted from the wire
 * when 0, used as a reward entry in Sm_TrialTower_LayerInfoDetails.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
	using System;


	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_TrialTower_Item")]

	public partial class Sm_TrialTower_Item : global::ProtoBuf.IExtensible {

		private int _id = default(int);

		/// <summary>
		/// A count of 5 is sent as key 0x10 then 0x05, so a pair with id 0 and count 5 costs two
		/// bytes.
		/// </summary>
		private int _count = default(int);

		private global::ProtoBuf.IExtension extensionObject;

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int id {

			get { return _id; }

			set { _id = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int count {

			get { return _count; }

			set { _count = value; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
