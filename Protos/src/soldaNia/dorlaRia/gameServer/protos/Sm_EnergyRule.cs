/*
 * Describes a protobuf-net response message with a required Action, RSEP_SYNC (1) or RSEP_BUY (2),
 * numbered like the request's SYNC and BUY. It also has a required int resultCode and two optional
 * ints for a remaining time and a daily purchase count.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_EnergyRule")]
	public class Sm_EnergyRule : global::ProtoBuf.IExtensible
	{
		public Sm_EnergyRule() {}
		
		private Sm_EnergyRule.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Sm_EnergyRule.Action action
		{
			get { return _action; }
			set { _action = value; }
		}
		private int _resultCode;
		/// <summary>
		/// resultCode is a plain int with no enum declared in this message, and it is written even
		/// when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resultCode
		{
			get { return _resultCode; }
			set { _resultCode = value; }
		}
		private int _remainderTime;
		/// <summary>
		/// The unit of remainderTime is not fixed here. Both optional ints are omitted at 0, so a
		/// decoded 0 may mean either sent as 0 or not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="remainderTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainderTime
		{
			get { return _remainderTime; }
			set { _remainderTime = value; }
		}
		private int _dailyHasBuyTimes;
		/// <summary>
		/// dailyHasBuyTimes uses tag 4 with key byte 0x20, so a value of 3 encodes as 0x20 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="dailyHasBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dailyHasBuyTimes
		{
			get { return _dailyHasBuyTimes; }
			set { _dailyHasBuyTimes = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing true, then keeps
		/// undeclared fields for re-encoding.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Enum members travel as varints of their values, so RSEP_BUY goes out as 2 after key 0x08
		/// for tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name="Action")]
		public enum Action
		{
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_SYNC", Value=1)]
			RSEP_SYNC = 1,
			
			[global::ProtoBuf.ProtoEnum(Name="RSEP_BUY", Value=2)]
			RSEP_BUY = 2
		}
		
}
	
}
