/*
 * Describes a nested protobuf-net ranking entry: a player name as raw bytes and a required 64-bit
 * damage total. The response uses it for both of its ranking lists and for its own-rank field.
 */
using System;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Boss_RankInfo")]
	public class Sm_Consortia_Boss_RankInfo : global::ProtoBuf.IExtensible
	{
		public Sm_Consortia_Boss_RankInfo() {}
		
		private byte[] _playerName;
		/// <summary>
		/// The name travels as length-prefixed bytes with no text encoding applied here, so the
		/// reader must turn it into a string itself.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private long _damage;
		/// <summary>
		/// A long, so totals beyond the int range fit; a value of 0 is still written because the
		/// field is required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
