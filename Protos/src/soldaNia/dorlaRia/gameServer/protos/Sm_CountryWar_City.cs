/*
 * Describes one city in the country-war contract with three optional fields: an id, a
 * peace-or-battle status, and an occupying Country taken from the member-page message's enum.
 * Instances arrive through Sm_CountryWar.cities. A value that equals its default is left off the
 * wire, and the reader restores it from the field initializer.
 */
using System;
using global::System.Collections.Generic;
namespace soldaNia.dorlaRia.gameServer.protos
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_CountryWar_City")]
    public class Sm_CountryWar_City : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only values 1 and 2 exist, and nothing is numbered 0. The IN_PEACE initializer on
        /// _status gives a new instance a named value, and IN_PEACE is also what a reader assumes
        /// when tag 2 is missing.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name="CityStatus")]
        public enum CityStatus
            {
            
            [global::ProtoBuf.ProtoEnum(Name="IN_PEACE", Value=1)]
            IN_PEACE = 1,
            
            [global::ProtoBuf.ProtoEnum(Name="IN_BATTLE", Value=2)]
            IN_BATTLE = 2
        }
        
        private int _id = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private CityStatus _status = CityStatus.IN_PEACE;
        [global::System.ComponentModel.DefaultValue(CityStatus.IN_PEACE)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CityStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// WEI is both the default and the initializer. A city held by WEI therefore sends no tag 3
        /// and reads back as WEI, exactly like a city whose occupier was never set.
        /// </summary>
        private Sm_CountryWar_City_Info_In_Battle_Member_Page.Country _occupiersCountry = Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI;
        [global::System.ComponentModel.DefaultValue(Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"occupiersCountry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Sm_CountryWar_City_Info_In_Battle_Member_Page.Country occupiersCountry
        {
            get { return _occupiersCountry; }
            set { _occupiersCountry = value; }
        }

        /// <summary>
        /// Unrecognized tags on a city are kept here so that they survive being serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
