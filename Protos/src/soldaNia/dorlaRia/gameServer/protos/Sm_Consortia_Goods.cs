/*
 * Describes a protobuf-net message of four optional ints at tags 1 to 4, used as the element type
 * of the market message's goods list. It has no explicit constructor, so a new instance has all
 * four at 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Goods")]
	public class Sm_Consortia_Goods : global::ProtoBuf.IExtensible
	{
		private int _id;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _count;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private int _status;
		/// <summary>
		/// status is a bare int for which this contract declares no enum; a status of 0 is not
		/// written.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		private int _idx;
		/// <summary>
		/// idx is a separate field from id at tag 1; both are omitted when 0, so an entry whose idx
		/// is 0 decodes the same as one without idx.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int idx
		{
			get { return _idx; }
			set { _idx = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
