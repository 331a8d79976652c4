/*
 * One fighter inside a city battle, as sent in
 * Sm_CountryWar_City_Info_In_Battle_Base.battlingMember: the side, a kill count, an hp percentage
 * and a nested identity record. The side uses the MemberSide enum declared in
 * Sm_CountryWar_City_Info_In_Battle_Member_Page, so this class and that one must agree on its
 * values.
 */
using System;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_City_Info_In_Battle_Battling_Member")]
	public class Sm_CountryWar_City_Info_In_Battle_Battling_Member : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_City_Info_In_Battle_Battling_Member() {}

		/// <summary>
		/// Starts as DEFEND (1) rather than the enum's zero, and DEFEND is also the declared
		/// default. A defender therefore writes no tag 1, and a reader that finds no tag 1 gets
		/// DEFEND.
		/// </summary>
		private global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide _memberSide = global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide.DEFEND;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"memberSide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide.DEFEND)]
		public global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide memberSide
		{
			get { return _memberSide; }
			set { _memberSide = value; }
		}
		private int _hasKilledNum;
		/// <summary>
		/// Tag 2 is not used by this class. A tag-2 field that arrives on the wire is kept in the
		/// extension object instead of being dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasKilledNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasKilledNum
		{
			get { return _hasKilledNum; }
			set { _hasKilledNum = value; }
		}
		private int _hpPercent;
		/// <summary>
		/// A plain int with no range check. The setter stores any value, including values below 0
		/// or above 100.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hpPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hpPercent
		{
			get { return _hpPercent; }
			set { _hpPercent = value; }
		}
		/// <summary>
		/// Null by default, and a null value is left off the wire. Readers must check it for null
		/// before they reach country, memberId or the other identity fields.
		/// </summary>
		private soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base _memberBaseInfo = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"memberBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base memberBaseInfo
		{
			get { return _memberBaseInfo; }
			set { _memberBaseInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
