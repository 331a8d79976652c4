/*
 * One goods entry for the country-war market: an id, a count, a status code and an idx, all
 * optional ints under tags 1 to 4. A list of these makes up Sm_CountryWar_Market.goods.
 */
using System;

namespace soldaNia.dorlaRia.gameServer.protos
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_Goods")]
  public class Sm_CountryWar_Goods : global::ProtoBuf.IExtensible
  {
	public Sm_CountryWar_Goods() {}
	
	/// <summary>
	/// id and count default to 0, and a 0 value is not written.
	/// </summary>
	private int _id;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int id
	{
	  get { return _id; }
	  set { _id = value; }
	}
	private int _count;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int count
	{
	  get { return _count; }
	  set { _count = value; }
	}
	/// <summary>
	/// status is a bare int, not an enum, so the meaning of each value lives with the code that
	/// sets it. A status of 0 is never written.
	/// </summary>
	private int _status;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int status
	{
	  get { return _status; }
	  set { _status = value; }
	}
	/// <summary>
	/// idx is sent as a separate field. Nothing here ties it to the entry's position in the goods
	/// list.
	/// </summary>
	private int _idx;
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int idx
	{
	  get { return _idx; }
	  set { _idx = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
