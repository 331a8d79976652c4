/*
 * The player's own war summary: kill count, occupied-city count, and two nested reward records of
 * types Sm_CountryWar_KillPlayerAndOccupiedCity_Info and Sm_CountryWar_CityRewards. Both nested
 * records start as null and are left off the wire while null, so readers must check them before
 * use.
 */
using System;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_Self_Base_Info")]
	public class Sm_CountryWar_Self_Base_Info : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_Self_Base_Info() {}

		/// <summary>
		/// Tags start at 2, and tag 1 is not used by this class. A tag-1 field that arrives on the
		/// wire goes to the extension object.
		/// </summary>
		private int _hasKilledNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasKilledNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasKilledNum
		{
			get { return _hasKilledNum; }
			set { _hasKilledNum = value; }
		}
		private int _hasOccupiedCityNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasOccupiedCityNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasOccupiedCityNum
		{
			get { return _hasOccupiedCityNum; }
			set { _hasOccupiedCityNum = value; }
		}
		/// <summary>
		/// The setter replaces the whole record. Assigning null drops the record from the next
		/// serialization.
		/// </summary>
		private soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_KillPlayerAndOccupiedCity_Info _rewardsInfo = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_KillPlayerAndOccupiedCity_Info rewardsInfo
		{
			get { return _rewardsInfo; }
			set { _rewardsInfo = value; }
		}
		private soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_CityRewards _cityRewards = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cityRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_CityRewards cityRewards
		{
			get { return _cityRewards; }
			set { _cityRewards = value; }
		}
		/// <summary>
		/// Unknown fields, such as a tag 1 from the sender, are kept here so that a re-serialized
		/// copy still carries them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
