/*
 * Defines the request and response for a two-action exchange keyed by guideId. The client sends
 * SYNC_ALL or COMPLETE with an optional guide id. Sm_NewPlayerGuides echoes the matching RESP_
 * action, a guideId and a required resultCode. Both enums declare only the values 1 and 3.
 */
namespace soldaNia.dorlaRia.gameServer.protos { 
	using ProtoBuf;
	
	#region Messages
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_NewPlayerGuides")]
	public partial class Cm_NewPlayerGuides : IExtensible
	{
		/// <summary>
		/// Wire value 2 is not declared, so an incoming 2 has no member to map to.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Action")]
		public enum Action {
			[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ALL", Value=1)]
			SYNC_ALL = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"COMPLETE", Value=3)]
			COMPLETE = 3
		}
	
		/// <summary>
		/// Required field 1. A new instance holds 0, which is not a member, so it must be set
		/// before serializing.
		/// </summary>
		private Cm_NewPlayerGuides.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cm_NewPlayerGuides.Action action
		{
			get { return _action;}
			set {_action = value;}
		}
	
		/// <summary>
		/// A guideId of 0 is omitted and read back as 0 when absent.
		/// </summary>
		private int _guideId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guideId
		{
			get { return _guideId;}
			set {_guideId = value;}
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_NewPlayerGuides")]
	public partial class Sm_NewPlayerGuides : IExtensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Action")]
		public enum Action {
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_SYNC_ALL", Value=1)]
			RESP_SYNC_ALL = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_COMPLETE", Value=3)]
			RESP_COMPLETE = 3
		}
	
		private Sm_NewPlayerGuides.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Sm_NewPlayerGuides.Action action
		{
			get { return _action;}
			set {_action = value;}
		}
	
		private int _guideId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guideId
		{
			get { return _guideId;}
			set {_guideId = value;}
		}
	
		/// <summary>
		/// Required field 3, placed after the optional guideId at field 2. Wire layout follows
		/// field numbers, and this field is written even when 0.
		/// </summary>
		private int _resultCode;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resultCode
		{
			get { return _resultCode;}
			set {_resultCode = value;}
		}
	
		/// <summary>
		/// Keeps undeclared fields so they survive a round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	#endregion
}
