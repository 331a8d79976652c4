/*
 * Describes a protobuf-net message pairing an item id with an item count at tags 1 and 2, both
 * optional ints skipped when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Worship_Resource")]
	public class Sm_Consortia_Worship_Resource : global::ProtoBuf.IExtensible
	{
		private int _itemId;
		private int _itemCount;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}

		/// <summary>
		/// An itemCount of 0 is not sent; a negative count is encoded as a ten-byte varint because
		/// TwosComplement sign-extends to 64 bits.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemCount
		{
			get { return _itemCount; }
			set { _itemCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
