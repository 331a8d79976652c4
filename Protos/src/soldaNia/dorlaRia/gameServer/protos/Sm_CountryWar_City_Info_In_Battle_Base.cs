/*
 * Describes the battle state of one city for protobuf-net: the city id, a bool result, a long
 * battleCd, the members now fighting, the winner's player id as raw bytes and a list of
 * Sm_CountryWar_IdAndCount entries. It is the baseInfo part of
 * Sm_CountryWar_City_Info_In_Battle_Info. Each battlingMember entry nests its own
 * Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base identity record.
 */
using System;
using System.Collections.Generic;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_City_Info_In_Battle_Base")]
	public class Sm_CountryWar_City_Info_In_Battle_Base : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_City_Info_In_Battle_Base() {}

		private int _curCityId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"curCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curCityId
		{
			get { return _curCityId; }
			set { _curCityId = value; }
		}
		private bool _curBattleRs;
		/// <summary>
		/// A false value matches the default and is not written, so readers see false both when the
		/// result was false and when it was never set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curBattleRs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool curBattleRs
		{
			get { return _curBattleRs; }
			set { _curBattleRs = value; }
		}
		private long _battleCd;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long battleCd
		{
			get { return _battleCd; }
			set { _battleCd = value; }
		}
		/// <summary>
		/// Readonly and created up front, so the list is never null. There is no setter:
		/// protobuf-net fills the list by adding to this instance, so deserializing into an object
		/// that already holds entries appends to them rather than replacing them.
		/// </summary>
		private readonly List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member> _battlingMember = new List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member>();
		[global::ProtoBuf.ProtoMember(4, Name=@"battlingMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member> battlingMember
		{
			get { return _battlingMember; }
		}

		/// <summary>
		/// Raw bytes with a null default, so a null value is left off the wire. How the id's bytes
		/// are encoded is not fixed by this class.
		/// </summary>
		private byte[] _winnerMemberPlayerId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"winnerMemberPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] winnerMemberPlayerId
		{
			get { return _winnerMemberPlayerId; }
			set { _winnerMemberPlayerId = value; }
		}
		/// <summary>
		/// Written as one tag-6 entry per element, in list order. An empty list writes nothing.
		/// </summary>
		private readonly List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_IdAndCount> _idAndCount = new List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_IdAndCount>();
		[global::ProtoBuf.ProtoMember(6, Name=@"idAndCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_IdAndCount> idAndCount
		{
			get { return _idAndCount; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
