/*
 * Describes a protobuf-net message with two optional ints at tags 1 and 2. It has no explicit
 * constructor, so new instances come from the implicit parameterless one with both values at 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Base1_Info")]
	public class Sm_Consortia_Base1_Info : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both backing fields are declared ahead of their properties; only the ProtoMember tags
		/// decide how each value is identified on the wire.
		/// </summary>
		private int _consortiaLevel;
		private int _build;
		
		/// <summary>
		/// With DefaultValue 0 and IsRequired false, a consortiaLevel of 0 is omitted, so a
		/// receiver cannot tell an explicit 0 from a missing field; build at tag 2 behaves the same
		/// way.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="consortiaLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int consortiaLevel
		{
			get { return _consortiaLevel; }
			set { _consortiaLevel = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="build", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int build
		{
			get { return _build; }
			set { _build = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
