/*
 * One page of the members on a single side of a city battle: the side, the total member count, the
 * total and current page numbers, and the members on this page. It also declares the MemberSide
 * and Country enums used by the side and country fields of the battle classes in this namespace,
 * so changing an enum value here changes the wire meaning for all of them. The paging numbers are
 * set by whoever builds the page; nothing here checks curPageNum against sumPageNum, or
 * members.Count against sumMember.
 */
using System;
using System.Collections.Generic;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_City_Info_In_Battle_Member_Page")]
	public class Sm_CountryWar_City_Info_In_Battle_Member_Page : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_City_Info_In_Battle_Member_Page() {}
		
		/// <summary>
		/// Defaults to DEFEND, so a page for the defending side omits tag 1.
		/// </summary>
		private global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide _memberSide = global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide.DEFEND;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"memberSide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide.DEFEND)]
		public global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide memberSide
		{
			get { return _memberSide; }
			set { _memberSide = value; }
		}
		private int _sumMember;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sumMember", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sumMember
		{
			get { return _sumMember; }
			set { _sumMember = value; }
		}
		/// <summary>
		/// sumPageNum and curPageNum are plain ints, and this class does not fix whether pages
		/// count from 0 or 1. A value of 0 is never written, so a reader can't tell page 0 from a
		/// missing page number.
		/// </summary>
		private int _sumPageNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sumPageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sumPageNum
		{
			get { return _sumPageNum; }
			set { _sumPageNum = value; }
		}
		private int _curPageNum;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curPageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curPageNum
		{
			get { return _curPageNum; }
			set { _curPageNum = value; }
		}
		/// <summary>
		/// Holds only the current page's members, so members.Count can be smaller than sumMember.
		/// For example, a page might hold 10 entries while sumMember is 25 and sumPageNum is 3.
		/// </summary>
		private readonly List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member> _members = new List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member>();
		[global::ProtoBuf.ProtoMember(5, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member> members
		{
			get { return _members; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		/// <summary>
		/// Numbered from 1, with no member for 0, so default(MemberSide) is not a named value.
		/// Fields of this type are set to DEFEND when an object is created, so they hold 0 only if
		/// 0 is assigned.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"MemberSide")]
		public enum MemberSide
		{
			[global::ProtoBuf.ProtoEnum(Name=@"DEFEND", Value=1)]
			DEFEND = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"ATTACK", Value=2)]
			ATTACK = 2
		}
		
		/// <summary>
		/// Numbered 1 to 3, with no member for 0. The ProtoEnum values are what go on the wire, so
		/// renumbering WEI, SHU or WU breaks agreement with any peer that uses the old numbers.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Country")]
		public enum Country
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"WEI", Value=1)]
			WEI = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"SHU", Value=2)]
			SHU = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"WU", Value=3)]
			WU = 3
		}
		
	}

}
