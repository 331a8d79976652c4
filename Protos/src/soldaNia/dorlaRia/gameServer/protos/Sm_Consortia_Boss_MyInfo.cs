/*
 * Describes a nested protobuf-net message with a required revive count and two repeated int lists,
 * one of hero ids and one of bonus ids, which the response carries as its optional myInfo field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Boss_MyInfo")]
	public class Sm_Consortia_Boss_MyInfo : global::ProtoBuf.IExtensible
	{
		public Sm_Consortia_Boss_MyInfo() {}
		
		private int _remainReviveTimes;
		/// <summary>
		/// Required, so remainReviveTimes is sent even at 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="remainReviveTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainReviveTimes
		{
			get { return _remainReviveTimes; }
			set { _remainReviveTimes = value; }
		}
		private readonly global::System.Collections.Generic.List<int> _deadHeroIdList = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Getter-only and unpacked: each decoded id is appended as read, one field per element,
		/// and nothing here removes repeated ids.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name="deadHeroIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> deadHeroIdList
		{
			get { return _deadHeroIdList; }
		}

		private readonly global::System.Collections.Generic.List<int> _receivedBonusIdList = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Same layout as the hero list but under tag 3; an empty list writes no bytes, so the
		/// receiver sees an empty list either way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="receivedBonusIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> receivedBonusIdList
		{
			get { return _receivedBonusIdList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
