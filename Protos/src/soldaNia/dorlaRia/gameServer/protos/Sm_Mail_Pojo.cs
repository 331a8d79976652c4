/*
 * Carries one mail as a protobuf-net message in which every field is optional. Text-like fields
 * are raw byte arrays left for the caller to decode, while attachments and args are repeated
 * fields. A field equal to its DefaultValue is left off the wire. The DefaultValue attributes and
 * the field initializers must therefore agree, or an omitted field will not decode back to what
 * was sent. Unknown fields are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Mail_Pojo")]
	public class Sm_Mail_Pojo : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] id
		{
			get { return _id; }
			set { _id = value; }
		}
		private byte[] _id;
		/// <summary>
		/// The initializer sets _type to GM and DefaultValue also names GM, so a GM mail omits
		/// field 2 and still decodes as GM, while SYS is written as 2. Changing only one of the two
		/// would make an omitted field decode to a different type than the sender held.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(MailType.GM)]
		public MailType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private MailType _type = MailType.GM;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mailTemplateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mailTemplateId
		{
			get { return _mailTemplateId; }
			set { _mailTemplateId = value; }
		}
		private int _mailTemplateId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] title
		{
			get { return _title; }
			set { _title = value; }
		}
		private byte[] _title;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] content
		{
			get { return _content; }
			set { _content = value; }
		}
		private byte[] _content;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] senderName
		{
			get { return _senderName; }
			set { _senderName = value; }
		}
		private byte[] _senderName;
		/// <summary>
		/// Never null. Merging into an existing instance appends each decoded field 7 entry, so
		/// attachments from an earlier merge stay in the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Sm_Mail_Attachment_Pojo> _attachments = new global::System.Collections.Generic.List<Sm_Mail_Attachment_Pojo>();
		[global::ProtoBuf.ProtoMember(7, Name=@"attachments", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_Mail_Attachment_Pojo> attachments
		{
			get { return _attachments; }
		}
  
		/// <summary>
		/// A sendTime of 0 is omitted; otherwise TwosComplement writes the long as a plain varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long sendTime
		{
			get { return _sendTime; }
			set { _sendTime = value; }
		}
		private long _sendTime;
		/// <summary>
		/// false is omitted and read back as false, so only true costs bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hasRead", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool hasRead
		{
			get { return _hasRead; }
			set { _hasRead = value; }
		}
		private bool _hasRead;
		/// <summary>
		/// Each byte array is written as its own field 10 entry, and list order is kept; an empty
		/// list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<byte[]> _args = new global::System.Collections.Generic.List<byte[]>();
		[global::ProtoBuf.ProtoMember(10, Name=@"args", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<byte[]> args
		{
			get { return _args; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// Values 1 and 2 are wire values. Reuse neither for a new meaning.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"MailType")]
			public enum MailType
			{
					
			[global::ProtoBuf.ProtoEnum(Name=@"GM", Value=1)]
			GM = 1,
					
			[global::ProtoBuf.ProtoEnum(Name=@"SYS", Value=2)]
			SYS = 2
		}
	
	}
	
}
