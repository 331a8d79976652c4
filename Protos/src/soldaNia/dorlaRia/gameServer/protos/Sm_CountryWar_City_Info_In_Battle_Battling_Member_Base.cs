/*
 * Identity record for one battle participant: country, member id and name as raw bytes, army id,
 * icon number, and an npc flag with its npc id. The same record is nested once in each
 * Sm_CountryWar_City_Info_In_Battle_Battling_Member and repeated in the memberBaseInfo list of
 * Sm_CountryWar_City_Info_In_Battle_Message. Every field is optional and is left off the wire when
 * it equals its default.
 */
using System;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base")]
	public class Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base() {}

		/// <summary>
		/// Country comes from the enum in Sm_CountryWar_City_Info_In_Battle_Member_Page. It starts
		/// as WEI (1), which is also the declared default, so a WEI member sends no tag 1 and a
		/// reader fills in WEI.
		/// </summary>
		private global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.Country _country = global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"country", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI)]
		public global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.Country country
		{
			get { return _country; }
			set { _country = value; }
		}
		/// <summary>
		/// The id and the name are byte arrays, not strings. The getter returns the stored array
		/// itself, so changing its contents changes this message.
		/// </summary>
		private byte[] _memberId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"memberId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] memberId
		{
			get { return _memberId; }
			set { _memberId = value; }
		}
		/// <summary>
		/// Null by default and skipped on the wire when null.
		/// </summary>
		private byte[] _memberName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"memberName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] memberName
		{
			get { return _memberName; }
			set { _memberName = value; }
		}
		private int _armyId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"armyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int armyId
		{
			get { return _armyId; }
			set { _armyId = value; }
		}
		private int _memberIcon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"memberIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int memberIcon
		{
			get { return _memberIcon; }
			set { _memberIcon = value; }
		}
		/// <summary>
		/// npc and npcId are independent fields, and nothing here ties npcId to npc being true.
		/// False and 0 are both omitted on the wire.
		/// </summary>
		private bool _npc;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"npc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool npc
		{
			get { return _npc; }
			set { _npc = value; }
		}
		/// <summary>
		/// An npcId of 0 is not written, so a reader can't tell 0 from a missing id.
		/// </summary>
		private int _npcId;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int npcId
		{
			get { return _npcId; }
			set { _npcId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
