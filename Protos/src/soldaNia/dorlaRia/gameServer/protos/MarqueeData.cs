/*
 * Holds one marquee entry as a protobuf-net message with two required fields, a Type tag and the
 * content bytes, and both are written on every serialization.
 */
using System;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarqueeData")]
	public class MarqueeData : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Type type
		{
			get { return _type; }
			set { _type = value; }
		}
		private Type _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] content
		{
			get { return _content; }
			set { _content = value; }
		}
		private byte[] _content;
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Only the numeric values 1 to 3 go on the wire. A new MarqueeData holds 0 in _type, which
		/// is none of them, until type is set.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"USER", Value=1)]
			USER = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM", Value=2)]
			SYSTEM = 2,
			
			[global::ProtoBuf.ProtoEnum(Name=@"GM", Value=3)]
			GM = 3
		}
	
	}
	
}
