/*
 * Describes a protobuf-net message with two optional ints and a list of
 * Sm_Consortia_Contribute_Log entries. The ints are omitted when 0, and the list is written as one
 * nested message per entry under tag 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Contribute_Info")]
	public class Sm_Consortia_Contribute_Info : global::ProtoBuf.IExtensible
	{
		public Sm_Consortia_Contribute_Info() {}
		

		private int _hasBuildTimes;
		/// <summary>
		/// A hasBuildTimes of 0 is not written, so a receiver sees 0 whether the sender set it or
		/// left it out; contributeId works the same way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="hasBuildTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasBuildTimes
		{
			get { return _hasBuildTimes; }
			set { _hasBuildTimes = value; }
		}
		private int _contributeId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="contributeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int contributeId
		{
			get { return _contributeId; }
			set { _contributeId = value; }
		}
		private readonly global::System.Collections.Generic.List<Sm_Consortia_Contribute_Log> _logs = new global::System.Collections.Generic.List<Sm_Consortia_Contribute_Log>();
		/// <summary>
		/// Readonly list: decoding appends each log in the order received, and an empty list
		/// produces no bytes for tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Sm_Consortia_Contribute_Log> logs
		{
			get { return _logs; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
