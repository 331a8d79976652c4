/*
 * Defines a protobuf-net contract for a country-war message that holds one required Action code
 * and the optional arguments that each action needs. Those arguments are army and city ids, hero
 * placements, a page number and side for member listings, raw chat bytes, a goods item and reward
 * selectors. Each member is bound to a fixed wire tag, so compatibility depends on the tag numbers
 * and not on property names or declaration order. Optional members are set up so that a value
 * equal to the DefaultValue is left off the wire, and the reader then falls back to the matching
 * field initializer. Repeated members are read-only lists that the deserializer appends into.
 */
using System;
using global::System.Collections.Generic;
namespace soldaNia.dorlaRia.gameServer.protos
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Cm_CountryWar")]
    public class Cm_CountryWar : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each member goes on the wire as its numeric Value, so renumbering a member changes what
        /// the receiver reads. No member has a value from 16 through 19, and no member is 0.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name="Action")]
        public enum Action
            {
            
            [global::ProtoBuf.ProtoEnum(Name="SYNC", Value=1)]
            SYNC = 1,
            
            [global::ProtoBuf.ProtoEnum(Name="SYNC_CITIES_SATUS", Value=2)]
            SYNC_CITIES_SATUS = 2,
            
            [global::ProtoBuf.ProtoEnum(Name="EDITORIAL_ARMY", Value=3)]
            EDITORIAL_ARMY = 3,
            
            [global::ProtoBuf.ProtoEnum(Name="DISMISSED_ARMY", Value=4)]
            DISMISSED_ARMY = 4,
            
            [global::ProtoBuf.ProtoEnum(Name="MARCH", Value=5)]
            MARCH = 5,
            
            [global::ProtoBuf.ProtoEnum(Name="ARRIVE", Value=6)]
            ARRIVE = 6,
            
            [global::ProtoBuf.ProtoEnum(Name="CLEAR_DEADCD", Value=7)]
            CLEAR_DEADCD = 7,
            
            [global::ProtoBuf.ProtoEnum(Name="SYNC_CITY_INFO_IN_BATTLE_INFO", Value=8)]
            SYNC_CITY_INFO_IN_BATTLE_INFO = 8,
            
            [global::ProtoBuf.ProtoEnum(Name="SYNC_CITY_INFO_IN_BATTLE_MEMBER_PAGE", Value=9)]
            SYNC_CITY_INFO_IN_BATTLE_MEMBER_PAGE = 9,
            
            [global::ProtoBuf.ProtoEnum(Name="BREAKTHROUGH", Value=10)]
            BREAKTHROUGH = 10,
            
            [global::ProtoBuf.ProtoEnum(Name="RETIRE", Value=11)]
            RETIRE = 11,
            
            [global::ProtoBuf.ProtoEnum(Name="CHAT", Value=12)]
            CHAT = 12,
            
            [global::ProtoBuf.ProtoEnum(Name="SYNC_ARMIES", Value=13)]
            SYNC_ARMIES = 13,
            
            [global::ProtoBuf.ProtoEnum(Name="CHECK_CAN_BREAKTHROUGH", Value=14)]
            CHECK_CAN_BREAKTHROUGH = 14,
            
            [global::ProtoBuf.ProtoEnum(Name="CHECK_CAN_RETIRE", Value=15)]
            CHECK_CAN_RETIRE = 15,
            
            [global::ProtoBuf.ProtoEnum(Name="SYNC_GOODS", Value=20)]
            SYNC_GOODS = 20,
            
            [global::ProtoBuf.ProtoEnum(Name="POINTEXCHANGE", Value=21)]
            POINTEXCHANGE = 21,
            
            [global::ProtoBuf.ProtoEnum(Name="REFRESH_GOODS", Value=22)]
            REFRESH_GOODS = 22,
            
            [global::ProtoBuf.ProtoEnum(Name="GET_KILL_OCCUPIED_REWARDS", Value=23)]
            GET_KILL_OCCUPIED_REWARDS = 23,
            
            [global::ProtoBuf.ProtoEnum(Name="LEAV_COUNTRY", Value=24)]
            LEAV_COUNTRY = 24,
            
            [global::ProtoBuf.ProtoEnum(Name="SYNC_CITY_KILL_OCCUPIED_REWARDS", Value=25)]
            SYNC_CITY_KILL_OCCUPIED_REWARDS = 25,
            
            [global::ProtoBuf.ProtoEnum(Name="GET_CITY_REWARDS", Value=26)]
            GET_CITY_REWARDS = 26
        }
        
        /// <summary>
        /// This field has no initializer, so a new instance holds 0, which matches no Action
        /// member. Set action before serializing, because tag 1 is required and is written whatever
        /// it holds.
        /// </summary>
        private Action _action;
                                   /// <summary>
                                   /// These lists are readonly and get-only, so callers and the
                                   /// deserializer both add to the same instance. An empty list
                                   /// puts nothing on the wire, so a reader cannot tell an empty
                                   /// list from one that was never filled.
                                   /// </summary>
                                   private readonly List<Sm_CountryWar_Hero_And_Loc> _heroAndLocs = new List<Sm_CountryWar_Hero_And_Loc>();
                                   private readonly List<int> _armyIds = new List<int>();
                                   private int _armyId = default(int);
                                   private int _startCityId = default(int);
                                   private int _targetCityId = default(int);
                                   /// <summary>
                                   /// This initializer and the DefaultValue on memberSide must stay
                                   /// equal. DEFEND is skipped when writing and comes back from
                                   /// this initializer when reading, so if the two differed, a
                                   /// DEFEND that was sent would arrive as whatever the initializer
                                   /// says.
                                   /// </summary>
                                   private Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide _memberSide = Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide.DEFEND;
                                   private int _syncPageNum = default(int);
                                  /// <summary>
                                  /// The required tag 1 says which request this is. The other
                                  /// members only matter for the actions that use them, and this
                                  /// class does not check that pairing.
                                  /// </summary>
                                  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }

        /// <summary>
        /// An armyId of 0 equals the DefaultValue and is not written, so the reader cannot tell 0
        /// from absent. Under the two's-complement varint format, a negative id would take ten
        /// bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"armyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int armyId
        {
            get { return _armyId; }
            set { _armyId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name=@"heroAndLocs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_CountryWar_Hero_And_Loc> heroAndLocs
        {
            get { return _heroAndLocs; }
        }

        /// <summary>
        /// No IsPacked is set, so each id is written as its own tag-4 varint. For example, ids [3,
        /// 7] become two tag-4 entries, and the reader appends them back in the same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"armyIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> armyIds
        {
            get { return _armyIds; }
        }

        /// <summary>
        /// The start city and the target city travel as separate tags 5 and 6, and each is omitted
        /// when it is 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int startCityId
        {
            get { return _startCityId; }
            set { _startCityId = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"targetCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetCityId
        {
            get { return _targetCityId; }
            set { _targetCityId = value; }
        }

        [global::System.ComponentModel.DefaultValue(Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide.DEFEND)]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"memberSide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide memberSide
        {
            get { return _memberSide; }
            set { _memberSide = value; }
        }

        /// <summary>
        /// Because the default is 0, asking for page 0 sends no tag 8 at all, and the reader gets 0
        /// from its own initializer.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"syncPageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int syncPageNum
        {
            get { return _syncPageNum; }
            set { _syncPageNum = value; }
        }

        /// <summary>
        /// These raw bytes are not read or checked here. The default is null, and a null value is
        /// not written.
        /// </summary>
        byte[] _msgContent = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"msgContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] msgContent
        {
            get { return _msgContent; }
            set { _msgContent = value; }
        }

        /// <summary>
        /// This embedded message is written length-prefixed under tag 10. If it is left null,
        /// nothing is sent for it.
        /// </summary>
        private Sm_CountryWar_Goods _buyGood = default(Sm_CountryWar_Goods);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"buyGood", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Sm_CountryWar_Goods buyGood
        {
            get { return _buyGood; }
            set { _buyGood = value; }
        }

        /// <summary>
        /// The DefaultValue is false, so only true ever reaches the wire.
        /// </summary>
        private bool _isOpenCity = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isOpenCity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isOpenCity
        {
            get { return _isOpenCity; }
            set { _isOpenCity = value; }
        }

        /// <summary>
        /// This is a third city id, on tag 12, next to start and target, and like them it is
        /// omitted when it is 0.
        /// </summary>
        private int _finalCityId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"finalCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int finalCityId
        {
            get { return _finalCityId; }
            set { _finalCityId = value; }
        }

        /// <summary>
        /// This follows the same skip-on-default rule as memberSide. KILL_PLAYER is never sent, and
        /// it is what the reader assumes when tag 13 is absent, so this initializer and the
        /// attribute must agree.
        /// </summary>
        private Sm_CountryWar_KillPlayerAndOccupiedCity.RewardsType _rewardsType = Sm_CountryWar_KillPlayerAndOccupiedCity.RewardsType.KILL_PLAYER;
        [global::System.ComponentModel.DefaultValue(Sm_CountryWar_KillPlayerAndOccupiedCity.RewardsType.KILL_PLAYER)]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rewardsType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Sm_CountryWar_KillPlayerAndOccupiedCity.RewardsType rewardsType
        {
            get { return _rewardsType; }
            set { _rewardsType = value; }
        }

        /// <summary>
        /// Tag 14 is omitted when it is 0, so a rewardsId of 0 looks the same as an unset one.
        /// </summary>
        private int _rewardsId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rewardsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardsId
        {
            get { return _rewardsId; }
            set { _rewardsId = value; }
        }

        /// <summary>
        /// This holds the fields that the reader found under tags this class does not declare, so
        /// that they are written back when the object is serialized again. GetExtensionObject
        /// creates the holder only when createIfMissing is true; otherwise it returns whatever is
        /// stored, which may be null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
