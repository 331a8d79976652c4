/*
 * Bundles zero or more MarqueeData entries under one action as a protobuf-net message. The list is
 * never null, and each entry is written as its own field 2 entry. An empty list writes only the
 * action.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_MarqueePack")]
	public class Sm_MarqueePack : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Action action { get; set; }
		private readonly global::System.Collections.Generic.List<MarqueeData> _content = new global::System.Collections.Generic.List<MarqueeData>();
		[global::ProtoBuf.ProtoMember(2, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MarqueeData> content
		{
			get { return _content; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// SEND is 2 here but 1 in Sm_Marquee.Action, so numbers cannot be copied between the
			/// two enums.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"Action")]
			public enum Action
			{
					
			[global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]
			SYNC = 1,
					
			[global::ProtoBuf.ProtoEnum(Name=@"SEND", Value=2)]
			SEND = 2
		}
	
	}
	
}
