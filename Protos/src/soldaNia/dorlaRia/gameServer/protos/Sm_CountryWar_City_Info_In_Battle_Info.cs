/*
 * Top-level view of a city in battle: one base-info record plus lists of member pages and
 * messages. Sm_CountryWar_City_Info_In_Battle_Base carries the city and its fighting members. Each
 * Sm_CountryWar_City_Info_In_Battle_Member_Page holds a page of members for one side, and each
 * Sm_CountryWar_City_Info_In_Battle_Message holds one chat or report message.
 */
using System;
using System.Collections.Generic;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_City_Info_In_Battle_Info")]
	public class Sm_CountryWar_City_Info_In_Battle_Info : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_City_Info_In_Battle_Info() {}
		
		/// <summary>
		/// Null until set, and a null baseInfo is not written. A reader may therefore see baseInfo
		/// as null even when the lists hold entries.
		/// </summary>
		private soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Base _baseInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Base baseInfo
		{
			get { return _baseInfo; }
			set { _baseInfo = value; }
		}
		/// <summary>
		/// Readonly and never null. protobuf-net appends decoded pages to this list, so the
		/// receiver gets them in the order they were written.
		/// </summary>
		private readonly List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page> _memberPages = new List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page>();
		[global::ProtoBuf.ProtoMember(2, Name=@"memberPages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page> memberPages
		{
			get { return _memberPages; }
		}

		/// <summary>
		/// Works the same way as memberPages: readonly, never null, and filled by appending under
		/// tag 3.
		/// </summary>
		private readonly List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Message> _msgs = new List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Message>();
		[global::ProtoBuf.ProtoMember(3, Name=@"msgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Message> msgs
		{
			get { return _msgs; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
