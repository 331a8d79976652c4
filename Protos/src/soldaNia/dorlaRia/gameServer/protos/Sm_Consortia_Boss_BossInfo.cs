/*
 * Describes a nested protobuf-net message with a required boss id and hp, both two's-complement
 * varints, sent as elements of the response's boss list.
 */
using System;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_Consortia_Boss_BossInfo")]
	public class Sm_Consortia_Boss_BossInfo : global::ProtoBuf.IExtensible
	{
		public Sm_Consortia_Boss_BossInfo() {}
		
		private int _bossId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		private int _bossHp;
		/// <summary>
		/// Required, so an hp of 0 is still written; a negative hp costs ten bytes because
		/// TwosComplement sign-extends to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossHp
		{
			get { return _bossHp; }
			set { _bossHp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}
	
}
