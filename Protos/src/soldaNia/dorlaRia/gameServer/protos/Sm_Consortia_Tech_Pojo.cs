/*
 * Describes a protobuf-net message pairing an id with a level, both optional ints at tags 1 and 2
 * that are omitted when 0. There is no explicit constructor, so a new instance starts with both at
 * 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Tech_Pojo")]
	public class Sm_Consortia_Tech_Pojo : global::ProtoBuf.IExtensible
	{
		private int _id;
		private int _level;
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Because 0 is the default, a level of 0 and an absent level are indistinguishable after
		/// decoding.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
