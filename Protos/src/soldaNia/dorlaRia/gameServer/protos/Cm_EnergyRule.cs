/*
 * Describes a protobuf-net message carrying only a required Action, SYNC (1) or BUY (2), plus an
 * extension slot that keeps fields this contract does not declare.
 */
using System;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Cm_EnergyRule")]
	public class Cm_EnergyRule : global::ProtoBuf.IExtensible
	{
		public Cm_EnergyRule() {}
		

		private Cm_EnergyRule.Action _action;
		/// <summary>
		/// Required, so the action is written even if left at the C# default 0; tag 1 with varint
		/// wire type gives the one-byte key 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cm_EnergyRule.Action action
		{
			get { return _action; }
			set { _action = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[global::ProtoBuf.ProtoContract(Name="Action")]
		public enum Action
		{
			
			[global::ProtoBuf.ProtoEnum(Name="SYNC", Value=1)]
			SYNC = 1,
			
			[global::ProtoBuf.ProtoEnum(Name="BUY", Value=2)]
			BUY = 2
		}
	
}
	
}
