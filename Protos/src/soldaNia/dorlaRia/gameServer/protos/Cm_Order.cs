/*
 * Defines the messages for an order exchange with two actions, SYNC_ORDER and
 * CREATE_INNER_ORDER_ID. The request Cm_Order can carry a goodId, raw args and a nested
 * Cm_Order_Details holding an inner order id, good id, good name and receipt. The response
 * Sm_Order returns a required resultCode plus an optional Sm_Order_Details, with inner order id,
 * args and a Status, and an optional Sm_Order_NewOrder. Nested messages stay null until assigned
 * and are written only when set, and text-like values are byte arrays whose encoding is left to
 * callers.
 */
namespace soldaNia.dorlaRia.gameServer.protos { 
	using ProtoBuf;
	
	#region Messages
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_Order")]
	public partial class Cm_Order : IExtensible
	{
		/// <summary>
		/// Wire values 1 and 2, matched by the RESP_ values in Sm_Order.Action.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Action")]
		public enum Action {
			[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ORDER", Value=1)]
			SYNC_ORDER = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"CREATE_INNER_ORDER_ID", Value=2)]
			CREATE_INNER_ORDER_ID = 2
		}
	
		/// <summary>
		/// Required field 1. A new instance holds 0, which is not a member, so set it before
		/// serializing.
		/// </summary>
		private Cm_Order.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cm_Order.Action action
		{
			get { return _action;}
			set {_action = value;}
		}
	
		/// <summary>
		/// A goodId of 0 is omitted and read back as 0 when absent.
		/// </summary>
		private int _goodId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goodId
		{
			get { return _goodId;}
			set {_goodId = value;}
		}
	
		/// <summary>
		/// Nested message field 3, written as a length-delimited submessage only when non-null. Its
		/// DefaultValue of default(string) is null, which matches the field's null start.
		/// </summary>
		private Cm_Order_Details _uncompletedOrderDetails = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uncompletedOrderDetails", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public Cm_Order_Details uncompletedOrderDetails
		{
			get { return _uncompletedOrderDetails;}
			set {_uncompletedOrderDetails = value;}
		}
	
		/// <summary>
		/// Raw bytes passed through as they are. A null array is not written.
		/// </summary>
		private byte[] _args = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"args", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public byte[] args
		{
			get { return _args;}
			set {_args = value;}
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Order")]
	public partial class Sm_Order : IExtensible
	{
		/// <summary>
		/// RESP_ values reuse the request numbers 1 and 2.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Action")]
		public enum Action {
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_SYNC_ORDER", Value=1)]
			RESP_SYNC_ORDER = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_CREATE_INNER_ORDER_ID", Value=2)]
			RESP_CREATE_INNER_ORDER_ID = 2
		}
	
		private Sm_Order.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Sm_Order.Action action
		{
			get { return _action;}
			set {_action = value;}
		}
	
		/// <summary>
		/// Required and without a DefaultValue, so it is written even when 0.
		/// </summary>
		private int _resultCode;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resultCode
		{
			get { return _resultCode;}
			set {_resultCode = value;}
		}
	
		/// <summary>
		/// Optional nested message. It stays null unless the sender sets it, so readers must check
		/// for null before use.
		/// </summary>
		private Sm_Order_Details _orderDetails = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"orderDetails", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public Sm_Order_Details orderDetails
		{
			get { return _orderDetails;}
			set {_orderDetails = value;}
		}
	
		/// <summary>
		/// Optional nested message field 4. Nothing in this class ties it or orderDetails to a
		/// particular action, so either, both or neither may be present.
		/// </summary>
		private Sm_Order_NewOrder _newOrder = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newOrder", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public Sm_Order_NewOrder newOrder
		{
			get { return _newOrder;}
			set {_newOrder = value;}
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_Order_Details")]
	public partial class Cm_Order_Details : IExtensible
	{
		/// <summary>
		/// Field 1 holds raw bytes, the same number and type as innerOrderId in Sm_Order_Details,
		/// so both carry the id the same way on the wire.
		/// </summary>
		private byte[] _innerOrderId = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"innerOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public byte[] innerOrderId
		{
			get { return _innerOrderId;}
			set {_innerOrderId = value;}
		}
	
		private int _goodId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goodId
		{
			get { return _goodId;}
			set {_goodId = value;}
		}
	
		/// <summary>
		/// Byte array like innerOrderId. A null name is left out of the message.
		/// </summary>
		private byte[] _goodName = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goodName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public byte[] goodName
		{
			get { return _goodName;}
			set {_goodName = value;}
		}
	
		/// <summary>
		/// Raw bytes, so binary or text receipt data passes through this layer without conversion.
		/// It is written only when non-null.
		/// </summary>
		private byte[] _receipt = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public byte[] receipt
		{
			get { return _receipt;}
			set {_receipt = value;}
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Order_Details")]
	public partial class Sm_Order_Details : IExtensible
	{
		/// <summary>
		/// Status values 1 to 5 with no 0. Changing any number changes how existing status values
		/// are read.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status {
			[global::ProtoBuf.ProtoEnum(Name=@"NON_EXIST", Value=1)]
			NON_EXIST = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=2)]
			FAILED = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"UN_COMPLETED", Value=3)]
			UN_COMPLETED = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"COMPLETED", Value=4)]
			COMPLETED = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"HAS_DEAL", Value=5)]
			HAS_DEAL = 5
		}
	
		private byte[] _innerOrderId = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"innerOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public byte[] innerOrderId
		{
			get { return _innerOrderId;}
			set {_innerOrderId = value;}
		}
	
		private byte[] _args = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"args", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public byte[] args
		{
			get { return _args;}
			set {_args = value;}
		}
	
		/// <summary>
		/// Starts at NON_EXIST and uses it as the DefaultValue, so a status of NON_EXIST is never
		/// written and an absent field reads back as NON_EXIST. For example, a details message with
		/// no field 3 decodes to status 1.
		/// </summary>
		private Sm_Order_Details.Status _status = Sm_Order_Details.Status.NON_EXIST;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(Sm_Order_Details.Status.NON_EXIST)]
		public Sm_Order_Details.Status status
		{
			get { return _status;}
			set {_status = value;}
		}
	
		/// <summary>
		/// Keeps undeclared fields so they survive a read-then-write round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	#endregion
}
