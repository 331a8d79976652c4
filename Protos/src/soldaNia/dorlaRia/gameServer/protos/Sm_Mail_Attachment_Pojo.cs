/*
 * Describes one mail attachment as a protobuf-net message of two optional integers. Each is left
 * off the wire when it is 0 and is read back as 0 when absent.
 */
using System;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Mail_Attachment_Pojo")]
	public class Sm_Mail_Attachment_Pojo : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemTemplateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemTemplateId
		{
			get { return _itemTemplateId; }
			set { _itemTemplateId = value; }
		}
		private int _itemTemplateId;
		/// <summary>
		/// A count of 0 is never written, so a receiver cannot tell an explicit 0 from a missing
		/// field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private int _count;
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
