/*
 * Holds one protobuf-net entry pairing an int item id at field 1 with a 64-bit count at field 2;
 * either is left off the wire when zero and read back as zero when missing.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
	using System;


	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_ResourcePointItem")]

	public partial class Sm_ResourcePointItem : global::ProtoBuf.IExtensible {

		private int _itemId = default(int);

		/// <summary>
		/// Encoded as a varint of up to ten bytes; a count of 300 takes key 0x10 then two bytes,
		/// 0xAC 0x02.
		/// </summary>
		private long _count = default(long);

		private global::ProtoBuf.IExtension extensionObject;



		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int itemId {

			get { return _itemId; }

			set { _itemId = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(long))]

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long count {

			get { return _count; }

			set { _count = value; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
