/*
 * Pairs a hero id with an int loc under tags 1 and 2. Both default to 0 and are omitted when 0, so
 * a hero at loc 0 sends only its heroId.
 */
using System;

namespace soldaNia.dorlaRia.gameServer.protos
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_Hero_And_Loc")]
  public class Sm_CountryWar_Hero_And_Loc : global::ProtoBuf.IExtensible
  {
	public Sm_CountryWar_Hero_And_Loc() {}
	
	private int _heroId;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int heroId
	{
	  get { return _heroId; }
	  set { _heroId = value; }
	}
	/// <summary>
	/// A plain int with no range check, so any value is accepted and sent.
	/// </summary>
	private int _loc;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int loc
	{
	  get { return _loc; }
	  set { _loc = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
