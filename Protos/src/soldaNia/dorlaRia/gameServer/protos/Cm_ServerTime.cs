/*
 * Declares a protobuf-net message with no fields of its own, so it serializes to zero bytes unless
 * unknown fields read from the wire were kept in its extension store.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
	using System;


	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_ServerTime")]

	public partial class Cm_ServerTime : global::ProtoBuf.IExtensible {

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
