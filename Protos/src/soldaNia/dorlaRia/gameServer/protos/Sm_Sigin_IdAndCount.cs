/*
 * Holds one protobuf-net entry of the sign-in reply's list: an int id, an int count and a bool
 * flag at fields 1 to 3, each optional and left off the wire when it equals 0 or false.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
	using System;


	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Sigin_IdAndCount")]

	public partial class Sm_Sigin_IdAndCount : global::ProtoBuf.IExtensible {

		/// <summary>
		/// An entry whose three members are all default writes zero bytes and reads back unchanged.
		/// </summary>
		private int _id = default(int);

		private int _count = default(int);

		private bool _isConvert = default(bool);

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

		/// <summary>
		/// A bool is sent as a single varint byte after key 0x18, so true costs two bytes and false
		/// costs none.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isConvert", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public bool isConvert {

			get { return _isConvert; }

			set { _isConvert = value; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
