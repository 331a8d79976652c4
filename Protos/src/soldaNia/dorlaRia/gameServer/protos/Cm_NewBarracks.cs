/*
 * Defines the request and response for a four-action exchange chosen by a required action enum.
 * Cm_NewBarracks sends the action and an optional heroId. Sm_NewBarracks returns the matching
 * RESP_ action, a required resultCode, and optional heroId, skillPoint and nextAddSkillPointTime.
 * Action numbers 1 to 4 line up between the two enums.
 */
namespace soldaNia.dorlaRia.gameServer.protos { 
	using ProtoBuf;
	
	#region Messages
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_NewBarracks")]
	public partial class Cm_NewBarracks : IExtensible
	{
		/// <summary>
		/// Wire values 1 to 4. Changing a number breaks decoding by readers that still use the old
		/// one.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Action")]
		public enum Action {
			[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ALL", Value=1)]
			SYNC_ALL = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"UP_SOLDIER_LEVEL", Value=2)]
			UP_SOLDIER_LEVEL = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"ADD_SOLDIER", Value=3)]
			ADD_SOLDIER = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"BUY_TIMES", Value=4)]
			BUY_TIMES = 4
		}
	
		/// <summary>
		/// Required field 1, always written. A new instance holds 0, which matches no member, so
		/// set it before serializing.
		/// </summary>
		private Cm_NewBarracks.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cm_NewBarracks.Action action
		{
			get { return _action;}
			set {_action = value;}
		}
	
		/// <summary>
		/// Optional: a heroId of 0 is omitted and read back as 0 when absent, so 0 can only mean
		/// "none" if no real hero uses that id.
		/// </summary>
		private int _heroId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int heroId
		{
			get { return _heroId;}
			set {_heroId = value;}
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_NewBarracks")]
	public partial class Sm_NewBarracks : IExtensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Action")]
		public enum Action {
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_SYNC_ALL", Value=1)]
			RESP_SYNC_ALL = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_UP_SOLDIER_LEVEL", Value=2)]
			RESP_UP_SOLDIER_LEVEL = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_ADD_SOLDIER", Value=3)]
			RESP_ADD_SOLDIER = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"RESP_BUY_TIMES", Value=4)]
			RESP_BUY_TIMES = 4
		}
	
		private Sm_NewBarracks.Action _action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Sm_NewBarracks.Action action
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
	
		private int _heroId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int heroId
		{
			get { return _heroId;}
			set {_heroId = value;}
		}
	
		/// <summary>
		/// A value of 0 is omitted, so a reader sees 0 both when nothing was sent and when the
		/// count really is zero.
		/// </summary>
		private int _skillPoint = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillPoint
		{
			get { return _skillPoint;}
			set {_skillPoint = value;}
		}
	
		/// <summary>
		/// 64-bit varint with no unit or epoch fixed in this class, so writer and reader must agree
		/// on both. A value of 0 is omitted.
		/// </summary>
		private long _nextAddSkillPointTime = default(long);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nextAddSkillPointTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long nextAddSkillPointTime
		{
			get { return _nextAddSkillPointTime;}
			set {_nextAddSkillPointTime = value;}
		}
	
		/// <summary>
		/// Keeps undeclared fields so a read-then-write round trip does not drop them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	#endregion
}
