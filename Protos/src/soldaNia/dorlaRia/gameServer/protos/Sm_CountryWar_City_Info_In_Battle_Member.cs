/*
 * One entry in a page of battle members: member id and name as raw bytes, army id, npc flag and
 * npc id, and the member's country. It is the element type of
 * Sm_CountryWar_City_Info_In_Battle_Member_Page.members and shares the Country enum with the
 * battling-member records. Its tags differ from those of
 * Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base (memberName is tag 2 here but tag 3
 * there), so bytes of one class decoded as the other would put fields into the wrong members.
 */
using System;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_City_Info_In_Battle_Member")]
	public class Sm_CountryWar_City_Info_In_Battle_Member : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_City_Info_In_Battle_Member() {}
		
		/// <summary>
		/// Null by default, and null is skipped on the wire. The getter hands out the stored array
		/// itself.
		/// </summary>
		private byte[] _memberId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"memberId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] memberId
		{
			get { return _memberId; }
			set { _memberId = value; }
		}
		private byte[] _memberName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"memberName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] memberName
		{
			get { return _memberName; }
			set { _memberName = value; }
		}
		private int _armyId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"armyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int armyId
		{
			get { return _armyId; }
			set { _armyId = value; }
		}
		/// <summary>
		/// No check links npc to npcId. A reader gets false and 0 whenever either field was left at
		/// its default.
		/// </summary>
		private bool _npc;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"npc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool npc
		{
			get { return _npc; }
			set { _npc = value; }
		}
		/// <summary>
		/// Tag 5 here, while the same field is tag 7 in the battling-member identity record.
		/// </summary>
		private int _npcId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int npcId
		{
			get { return _npcId; }
			set { _npcId = value; }
		}
		/// <summary>
		/// Declared last at tag 6, and starts as WEI (1), which matches its declared default. WEI
		/// members therefore send no tag 6, and a reader that finds none gets WEI.
		/// </summary>
		private global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.Country _memberCountry = global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"memberCountry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI)]
		public global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.Country memberCountry
		{
			get { return _memberCountry; }
			set { _memberCountry = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
