/*
 * Defines two marquee messages for protobuf-net. Sm_Marquee carries an action and content.
 * Cm_Marquee adds a required outerRealmId between them. Each class nests its own Action enum, so
 * Sm_Marquee.Action and Cm_Marquee.Action are distinct types even though both hold only SEND = 1,
 * and a value of one cannot be assigned to the other without a cast.
 */
using System;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Marquee")]
	public class Sm_Marquee : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Action action { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] content { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::ProtoBuf.ProtoContract(Name=@"Action")]
			public enum Action
			{
					
			[global::ProtoBuf.ProtoEnum(Name=@"SEND", Value=1)]
			SEND = 1
		}
	
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_Marquee")]
	public class Cm_Marquee : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Action action { get; set; }
		/// <summary>
		/// Required, so it is written even when it is 0. Placing it at field 2 moves content to
		/// field 3 here, while Sm_Marquee keeps content at field 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"outerRealmId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int outerRealmId { get; set; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] content { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::ProtoBuf.ProtoContract(Name=@"Action")]
			public enum Action
			{
					
			[global::ProtoBuf.ProtoEnum(Name=@"SEND", Value=1)]
			SEND = 1
		}
	
	}
	
}
