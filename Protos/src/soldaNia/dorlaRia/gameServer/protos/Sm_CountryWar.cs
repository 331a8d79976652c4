/*
 * Defines the protobuf-net contract for the country-war reply: a required Action and a required
 * resultCode, followed by optional payloads that are filled per action. The payloads are city and
 * army lists, member pages, battle messages, market data, a battle outcome, a checked city id with
 * checkRs, a matchingDay flag and reward details. Several members reuse enums nested in other
 * message types, namely Country from the member-page type and RewardsType from the kill-and-occupy
 * type, so both ends must share those definitions. Optional values are skipped on the wire when
 * they equal their DefaultValue and are then restored from the matching field initializer.
 * Repeated members are get-only lists that are filled in place.
 */
using System;
using global::System.Collections.Generic;
namespace soldaNia.dorlaRia.gameServer.protos
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_CountryWar")]
    public class Sm_CountryWar : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// RESP_ members pair with request codes by name, not always by number. No member has a
        /// value from 16 through 19, and no member is 0.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name="Action")]
        public enum Action
            {
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_SYNC", Value=1)]
            RESP_SYNC = 1,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_SYNC_CITIES_SATUS", Value=2)]
            RESP_SYNC_CITIES_SATUS = 2,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_EDITORIAL_ARMY", Value=3)]
            RESP_EDITORIAL_ARMY = 3,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_DISMISSED_ARMY", Value=4)]
            RESP_DISMISSED_ARMY = 4,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_MARCH", Value=5)]
            RESP_MARCH = 5,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_ARRIVE", Value=6)]
            RESP_ARRIVE = 6,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_CLEAR_DEADCD", Value=7)]
            RESP_CLEAR_DEADCD = 7,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_SYNC_CITY_INFO_IN_BATTLE_INFO", Value=8)]
            RESP_SYNC_CITY_INFO_IN_BATTLE_INFO = 8,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_SYNC_CITY_INFO_IN_BATTLE_MEMBER_PAGE", Value=9)]
            RESP_SYNC_CITY_INFO_IN_BATTLE_MEMBER_PAGE = 9,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_BREAKTHROUGH", Value=10)]
            RESP_BREAKTHROUGH = 10,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_RETIRE", Value=11)]
            RESP_RETIRE = 11,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_CHAT", Value=12)]
            RESP_CHAT = 12,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_SYNC_ARMIES", Value=13)]
            RESP_SYNC_ARMIES = 13,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_CHECK_CAN_BREAKTHROUGH", Value=14)]
            RESP_CHECK_CAN_BREAKTHROUGH = 14,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_CHECK_CAN_RETIRE", Value=15)]
            RESP_CHECK_CAN_RETIRE = 15,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_SYNC_GOODS", Value=20)]
            RESP_SYNC_GOODS = 20,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_POINTEXCHANGE", Value=21)]
            RESP_POINTEXCHANGE = 21,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_REFRESH_GOODS", Value=22)]
            RESP_REFRESH_GOODS = 22,
            
            /// <summary>
            /// Because of this extra value, request GET_KILL_OCCUPIED_REWARDS (23) is answered by
            /// response 24, LEAV_COUNTRY (24) has no response member, and 25 and 26 match again.
            /// Routing by numeric equality would break here.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="RESP_IN_MATCHING_DAY", Value=23)]
            RESP_IN_MATCHING_DAY = 23,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_GET_KILL_OCCUPIED_REWARDS", Value=24)]
            RESP_GET_KILL_OCCUPIED_REWARDS = 24,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_SYNC_CITY_KILL_OCCUPIED_REWARDS", Value=25)]
            RESP_SYNC_CITY_KILL_OCCUPIED_REWARDS = 25,
            
            [global::ProtoBuf.ProtoEnum(Name="RESP_GET_CITY_REWARDS", Value=26)]
            RESP_GET_CITY_REWARDS = 26
        }
        
        /// <summary>
        /// As in the request, this field starts at 0, which matches no member, and tag 1 is
        /// required. A reply must therefore set action before it is serialized.
        /// </summary>
        private Action _action;
        /// <summary>
        /// Required tag 2 is written even when it is 0, unlike the optional ints below. The
        /// meanings of its values are not defined in this class.
        /// </summary>
        private int _resultCode;
                                   /// <summary>
                                   /// The four list fields are readonly and have no setters, so
                                   /// replies are built by adding to them and the deserializer
                                   /// appends into them. An empty list writes nothing, so a reader
                                   /// cannot tell an empty list from one that the action never
                                   /// fills.
                                   /// </summary>
                                   private readonly List<Sm_CountryWar_City> _cities = new List<Sm_CountryWar_City>();
                                   private readonly List<Sm_CountryWar_Army> _armies = new List<Sm_CountryWar_Army>();
                                   private readonly List<Sm_CountryWar_City_Info_In_Battle_Member_Page> _memberPages = new List<Sm_CountryWar_City_Info_In_Battle_Member_Page>();
                                   private readonly List<Sm_CountryWar_City_Info_In_Battle_Message> _msgs = new List<Sm_CountryWar_City_Info_In_Battle_Message>();
                                   private int _countryWarSimpleId = default(int);
                                   private bool _followConsortia = default(bool);
                                   /// <summary>
                                   /// Country.WEI is both the initializer and the DefaultValue. A
                                   /// reply whose belongToCountry is WEI therefore omits tag 5, and
                                   /// the reader still ends up with WEI. Changing one of the two
                                   /// without the other would misread that case.
                                   /// </summary>
                                   private Sm_CountryWar_City_Info_In_Battle_Member_Page.Country _belongToCountry = Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI;
                                  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }

        /// <summary>
        /// countryWarSimpleId and followConsortia are optional tags 3 and 4, and each is dropped
        /// when it is 0 or false.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"countryWarSimpleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int countryWarSimpleId
        {
            get { return _countryWarSimpleId; }
            set { _countryWarSimpleId = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"followConsortia", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool followConsortia
        {
            get { return _followConsortia; }
            set { _followConsortia = value; }
        }

        [global::System.ComponentModel.DefaultValue(Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"belongToCountry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Sm_CountryWar_City_Info_In_Battle_Member_Page.Country belongToCountry
        {
            get { return _belongToCountry; }
            set { _belongToCountry = value; }
        }

        /// <summary>
        /// This embedded message is null by default. A null value sends nothing, and a reader sees
        /// null when tag 6 was absent.
        /// </summary>
        private Sm_CountryWar_Self_Base_Info _selfBaseInfo = default(Sm_CountryWar_Self_Base_Info);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"selfBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Sm_CountryWar_Self_Base_Info selfBaseInfo
        {
            get { return _selfBaseInfo; }
            set { _selfBaseInfo = value; }
        }

        [global::ProtoBuf.ProtoMember(7, Name=@"cities", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_CountryWar_City> cities
        {
            get { return _cities; }
        }

        [global::ProtoBuf.ProtoMember(8, Name=@"armies", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_CountryWar_Army> armies
        {
            get { return _armies; }
        }

        [global::ProtoBuf.ProtoMember(9, Name=@"memberPages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_CountryWar_City_Info_In_Battle_Member_Page> memberPages
        {
            get { return _memberPages; }
        }

        /// <summary>
        /// The same null-when-absent rule applies here. The embedded messages on tags 6, 10, 13, 21
        /// and 22 are each written length-prefixed, and only when they are non-null.
        /// </summary>
        private Sm_CountryWar_City_Info_In_Battle_Info _cityInBattleInfo = default(Sm_CountryWar_City_Info_In_Battle_Info);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"cityInBattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Sm_CountryWar_City_Info_In_Battle_Info cityInBattleInfo
        {
            get { return _cityInBattleInfo; }
            set { _cityInBattleInfo = value; }
        }

        /// <summary>
        /// The army id of a dismissal has a default of 0, so an id of 0 cannot be told apart from
        /// an absent one.
        /// </summary>
        private int _dismissedArmyId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dismissedArmyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dismissedArmyId
        {
            get { return _dismissedArmyId; }
            set { _dismissedArmyId = value; }
        }

        /// <summary>
        /// These are the tag-12 battle messages. The reader appends them in the order they appear
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name=@"msgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_CountryWar_City_Info_In_Battle_Message> msgs
        {
            get { return _msgs; }
        }

        private Sm_CountryWar_Market _marketInfo = default(Sm_CountryWar_Market);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"marketInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Sm_CountryWar_Market marketInfo
        {
            get { return _marketInfo; }
            set { _marketInfo = value; }
        }

        /// <summary>
        /// battleOver and battleWinCountry are independent tags, so a winner value can arrive with
        /// battleOver still false. Nothing in this class links the two.
        /// </summary>
        private bool _battleOver = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"battleOver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool battleOver
        {
            get { return _battleOver; }
            set { _battleOver = value; }
        }

        /// <summary>
        /// WEI is the default here. When the winner is WEI, tag 15 is not sent, and the reader gets
        /// WEI from the initializer, which is the same value it gets when no winner was set at all.
        /// </summary>
        private Sm_CountryWar_City_Info_In_Battle_Member_Page.Country _battleWinCountry = Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI;
        [global::System.ComponentModel.DefaultValue(Sm_CountryWar_City_Info_In_Battle_Member_Page.Country.WEI)]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"battleWinCountry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Sm_CountryWar_City_Info_In_Battle_Member_Page.Country battleWinCountry
        {
            get { return _battleWinCountry; }
            set { _battleWinCountry = value; }
        }

        /// <summary>
        /// checkCityId and checkRs travel separately as tags 16 and 17, and each is omitted when it
        /// is 0.
        /// </summary>
        private int _checkCityId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"checkCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int checkCityId
        {
            get { return _checkCityId; }
            set { _checkCityId = value; }
        }

        private int _checkRs = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"checkRs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int checkRs
        {
            get { return _checkRs; }
            set { _checkRs = value; }
        }

        /// <summary>
        /// Only true is sent. A false value and an absent tag read back the same.
        /// </summary>
        private bool _matchingDay = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"matchingDay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool matchingDay
        {
            get { return _matchingDay; }
            set { _matchingDay = value; }
        }

        /// <summary>
        /// This carries the same enum as the request's reward selector, but on tag 19 instead of
        /// 13. Tag numbers are scoped to each message, so the two do not need to match.
        /// </summary>
        private Sm_CountryWar_KillPlayerAndOccupiedCity.RewardsType _rewardsType = Sm_CountryWar_KillPlayerAndOccupiedCity.RewardsType.KILL_PLAYER;
        [global::System.ComponentModel.DefaultValue(Sm_CountryWar_KillPlayerAndOccupiedCity.RewardsType.KILL_PLAYER)]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"rewardsType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Sm_CountryWar_KillPlayerAndOccupiedCity.RewardsType rewardsType
        {
            get { return _rewardsType; }
            set { _rewardsType = value; }
        }

        /// <summary>
        /// Tag 20 is omitted when it is 0, so a reward id of 0 reads the same as an unset one.
        /// </summary>
        private int _rewardsId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"rewardsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardsId
        {
            get { return _rewardsId; }
            set { _rewardsId = value; }
        }

        private Sm_CountryWar_KillPlayerAndOccupiedCity_Info _rewardsInfo = default(Sm_CountryWar_KillPlayerAndOccupiedCity_Info);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"rewardsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Sm_CountryWar_KillPlayerAndOccupiedCity_Info rewardsInfo
        {
            get { return _rewardsInfo; }
            set { _rewardsInfo = value; }
        }

        private Sm_CountryWar_CityRewards _cityRewards = default(Sm_CountryWar_CityRewards);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"cityRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Sm_CountryWar_CityRewards cityRewards
        {
            get { return _cityRewards; }
            set { _cityRewards = value; }
        }

        /// <summary>
        /// Tags that this class does not declare are kept here, so re-serializing a received reply
        /// does not drop them. The holder is only created when a caller passes createIfMissing as
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
