/*
 * Defines the game server's message contracts for protobuf-net. ProtoCodes.Code numbers
 * request/reply pairs from 100 upward, BATTLE_SIDE is a shared enum, and a run of one-line
 * contracts declares server pushes, most of them with a nested SYNC action. The fully mapped
 * replies nest inside one another. Sm_Heros holds lists of Sm_Hero and Sm_HeroAttrChange, and both
 * of those use Sm_Common_Battle_Attr id/value pairs. Repeated members are read-only lists created
 * with the object, so protobuf-net fills them in place and they are never null. Optional ints and
 * nested messages are omitted at 0 or null and read back that way.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos
{
    /// <summary>Side of a battle. NONE (0) is the contracts' default and is never written; the sides go on the wire as 1-3.</summary>
    [ProtoContract(Name=@"BATTLE_SIDE")]
    public enum BATTLE_SIDE
    {
        /// <summary>
        /// Because NONE is defined as 0, default(BATTLE_SIDE) is a mapped member. The Action and
        /// Result enums in these contracts all start at 1.
        /// </summary>
        [ProtoEnum(Name=@"NONE", Value=0)] NONE = 0,
        [ProtoEnum(Name=@"BS_SELF", Value=1)] BS_SELF = 1,
        [ProtoEnum(Name=@"BS_ENEMY", Value=2)] BS_ENEMY = 2,
        [ProtoEnum(Name=@"BS_QUIT", Value=3)] BS_QUIT = 3
    }

    /// <summary>
    /// Most requests are answered by the next id: 100/101, 170/171, 260/261, 366/367, 380/381 and
    /// 400/401. CM_ITEMBAG 150 instead pairs with SM_ITEMBAG 160. Ids in the gaps, such as 102 to
    /// 149, belong to no member, though casting such an int to Code still succeeds.
    /// </summary>
    [ProtoContract(Name=@"ProtoCodes")]
    public class ProtoCodes : IExtensible
    {
        /// <summary>Message ids of the game server.</summary>
        [ProtoContract(Name=@"Code")]
        public enum Code
        {
            [ProtoEnum(Name=@"CM_LOGIN_GAMESERVER", Value=100)] CM_LOGIN_GAMESERVER = 100, [ProtoEnum(Name=@"SM_LOGIN_GAMESERVER", Value=101)] SM_LOGIN_GAMESERVER = 101,
            [ProtoEnum(Name=@"CM_ITEMBAG", Value=150)] CM_ITEMBAG = 150, [ProtoEnum(Name=@"SM_ITEMBAG", Value=160)] SM_ITEMBAG = 160,
            [ProtoEnum(Name=@"CM_RESOURCEPOINT", Value=170)] CM_RESOURCEPOINT = 170, [ProtoEnum(Name=@"SM_RESOURCEPOINT", Value=171)] SM_RESOURCEPOINT = 171,
            [ProtoEnum(Name=@"CM_HEROS", Value=260)] CM_HEROS = 260, [ProtoEnum(Name=@"SM_HEROS", Value=261)] SM_HEROS = 261,
            [ProtoEnum(Name=@"CM_RANK", Value=366)] CM_RANK = 366, [ProtoEnum(Name=@"SM_RANK", Value=367)] SM_RANK = 367,
            [ProtoEnum(Name=@"CM_MARQUEE", Value=380)] CM_MARQUEE = 380, [ProtoEnum(Name=@"SM_MARQUEE", Value=381)] SM_MARQUEE = 381,
            [ProtoEnum(Name=@"CM_SIGNIN", Value=400)] CM_SIGNIN = 400, [ProtoEnum(Name=@"SM_SIGIN", Value=401)] SM_SIGIN = 401
        }
        private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); }
    }

    /// <summary>
    /// Each contract from here through Sm_Pve_OnePveRewards declares no ProtoMember. A received
    /// instance therefore keeps all its fields in the extension buffer, and re-serializing it
    /// writes them back as they arrived.
    /// </summary>
    [ProtoContract(Name=@"Sm_CountryWar_KillPlayerAndOccupiedCity")] public class Sm_CountryWar_KillPlayerAndOccupiedCity : IExtensible { [ProtoContract(Name=@"RewardsType")] public enum RewardsType { [ProtoEnum(Name=@"KILL_PLAYER", Value=1)] KILL_PLAYER = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_CountryWar_KillPlayerAndOccupiedCity_Info")] public class Sm_CountryWar_KillPlayerAndOccupiedCity_Info : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_CountryWar_CityRewards")] public class Sm_CountryWar_CityRewards : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_CountryWar_IdAndCount")] public class Sm_CountryWar_IdAndCount : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_MilitaryRank_HeroIdAndLoc")] public class Sm_MilitaryRank_HeroIdAndLoc : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_MilitaryRank_Market")] public class Sm_MilitaryRank_Market : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_MilitaryRank_Enemy")] public class Sm_MilitaryRank_Enemy : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_MilitaryRankList")] public class Sm_MilitaryRankList : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_MilitaryRank_Show_Dif")] public class Sm_MilitaryRank_Show_Dif : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_TrialTower_Battle_Data")] public class Sm_TrialTower_Battle_Data : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_TrialTower_BattleResult")] public class Sm_TrialTower_BattleResult : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_TrialTower_Market")] public class Sm_TrialTower_Market : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_TrialTower_Goods")] public class Sm_TrialTower_Goods : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_Common_Battle_NewSolider")] public class Sm_Common_Battle_NewSolider : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_Pve_Chapter")] public class Sm_Pve_Chapter : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_Pve_OnePveRewards")] public class Sm_Pve_OnePveRewards : IExtensible { private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }

    // Server pushes with a receive wrapper in NSMSignIn.cs.
    [ProtoContract(Name=@"Sm_ResourceBuy")] public class Sm_ResourceBuy : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    /// <summary>
    /// Like Sm_ResourceBuy, each push contract from here down to Sm_LifeLong nests an Action enum
    /// whose only value is SYNC = 1.
    /// </summary>
    [ProtoContract(Name=@"Sm_OnlineRewards")] public class Sm_OnlineRewards : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_Consortia")] public class Sm_Consortia : IExtensible
    {
        [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 }
        /// <summary>
        /// Sm_Consortia additionally names the roles PRESIDENT 1 and MEMBER 2, and the log action
        /// JOIN 1.
        /// </summary>
        [ProtoContract(Name=@"Job")] public enum Job { [ProtoEnum(Name=@"PRESIDENT", Value=1)] PRESIDENT = 1, [ProtoEnum(Name=@"MEMBER", Value=2)] MEMBER = 2 }
        [ProtoContract(Name=@"LogAction")] public enum LogAction { [ProtoEnum(Name=@"JOIN", Value=1)] JOIN = 1 }
        private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); }
    }
    [ProtoContract(Name=@"Sm_Activities")] public class Sm_Activities : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_CountryWarPost")] public class Sm_CountryWarPost : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_AutoBattleScript")] public class Sm_AutoBattleScript : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_FuncionSwitch")] public class Sm_FuncionSwitch : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_NewCityHallAffairs")] public class Sm_NewCityHallAffairs : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_Grab")] public class Sm_Grab : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_Lieutenant")] public class Sm_Lieutenant : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_LimitGodHero")] public class Sm_LimitGodHero : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_DiscountAndLimitBuy")] public class Sm_DiscountAndLimitBuy : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    [ProtoContract(Name=@"Sm_LifeLong")] public class Sm_LifeLong : IExtensible { [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 } private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); } }
    /// <summary>Reply to a rank request (payload of NSMSanguoRank): the mystery cavern ranking and the player's own entry (absent when unranked).</summary>
    [ProtoContract(Name=@"Sm_RANK")]
    public class Sm_RANK : IExtensible
    {
        [ProtoContract(Name=@"Action")] public enum Action { [ProtoEnum(Name=@"SYNC", Value=1)] SYNC = 1 }
        private Action _action;
        /// <summary>
        /// Written as a varint because it is required. SYNC is the only value, so the zero default
        /// must be replaced before serialization.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = DataFormat.TwosComplement)]
        public Action action { get { return _action; } set { _action = value; } }
        /// <summary>
        /// The list is created once here and exposed without a setter, so protobuf-net appends each
        /// incoming tag-2 entry to it. Merging a second message into the same object adds to the
        /// ranking rather than replacing it.
        /// </summary>
        private readonly List<Sm_MysteryCavern_Total> _mysteryCavern = new List<Sm_MysteryCavern_Total>();
        [ProtoMember(2, Name=@"mysteryCavern", DataFormat = DataFormat.Default)]
        public List<Sm_MysteryCavern_Total> mysteryCavern { get { return _mysteryCavern; } }
        private Sm_MysteryCavern_Total _myMysteryCavern;
        [ProtoMember(3, IsRequired = false, Name=@"myMysteryCavern", DataFormat = DataFormat.Default)]
        public Sm_MysteryCavern_Total myMysteryCavern { get { return _myMysteryCavern; } set { _myMysteryCavern = value; } }
        private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); }
    }

    /// <summary>Reply to a hero request (payload of NSMHeros).</summary>
    [ProtoContract(Name=@"Sm_Heros")]
    public class Sm_Heros : IExtensible
    {
        /// <summary>
        /// The values run from 1 to 8, with no 0. For example, Sync (8) encodes as the two bytes
        /// 0x08 0x08: the tag-1 varint key followed by the value.
        /// </summary>
        [ProtoContract(Name=@"Action")]
        public enum Action
        {
            [ProtoEnum(Name=@"LevelUp", Value=1)] LevelUp = 1,
            [ProtoEnum(Name=@"SkillUpLevel", Value=2)] SkillUpLevel = 2,
            [ProtoEnum(Name=@"UpgradeSuccess", Value=3)] UpgradeSuccess = 3,
            [ProtoEnum(Name=@"Zhuangbei", Value=4)] Zhuangbei = 4,
            [ProtoEnum(Name=@"Yongshi", Value=5)] Yongshi = 5,
            [ProtoEnum(Name=@"UpgradeStarByItem", Value=6)] UpgradeStarByItem = 6,
            [ProtoEnum(Name=@"LevelUpByItem", Value=7)] LevelUpByItem = 7,
            [ProtoEnum(Name=@"Sync", Value=8)] Sync = 8
        }
        private Action _action;
        [ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = DataFormat.TwosComplement)]
        public Action action { get { return _action; } set { _action = value; } }
        /// <summary>0 = success; a skill level-up answers 200 when it only gained experience.</summary>
        private int _resultCode;
        /// <summary>
        /// DefaultValue(0) makes protobuf-net skip a resultCode of 0. A success reply therefore
        /// normally carries no tag 2, and the receiver's 0 comes from the field's initial value.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"resultCode", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resultCode { get { return _resultCode; } set { _resultCode = value; } }
        private int _skillId;
        /// <summary>
        /// Optional and omitted at 0, so it reads as 0 whenever the reply names no skill.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillId { get { return _skillId; } set { _skillId = value; } }
        /// <summary>
        /// DataFormat.Default leaves the repeated field unpacked, so each Sm_Hero is written as its
        /// own length-prefixed tag-4 entry. An empty list writes nothing and reads back as an empty
        /// list, not null.
        /// </summary>
        private readonly List<Sm_Hero> _hero = new List<Sm_Hero>();
        [ProtoMember(4, Name=@"hero", DataFormat = DataFormat.Default)]
        public List<Sm_Hero> hero { get { return _hero; } }
        /// <summary>
        /// Filled the same way as hero, one Sm_HeroAttrChange per tag-5 entry, and the list object
        /// itself is never replaced.
        /// </summary>
        private readonly List<Sm_HeroAttrChange> _attrChanges = new List<Sm_HeroAttrChange>();
        [ProtoMember(5, Name=@"attrChanges", DataFormat = DataFormat.Default)]
        public List<Sm_HeroAttrChange> attrChanges { get { return _attrChanges; } }
        private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); }
    }

    /// <summary>
    /// Holds one hero's numbers in tags 1 to 5 and four repeated lists in tags 6 to 9. Instances
    /// arrive as entries of Sm_Heros.hero.
    /// </summary>
    [ProtoContract(Name=@"Sm_Hero")]
    public class Sm_Hero : IExtensible
    {
        /// <summary>
        /// DefaultValue(0) leaves tag 1 out when heroId is 0, so an id of 0 and a missing id arrive
        /// identically.
        /// </summary>
        private int _heroId;
        [ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId { get { return _heroId; } set { _heroId = value; } }
        /// <summary>
        /// The binary format records only tag 2, so renaming this property keeps compatibility,
        /// while changing the tag number breaks it.
        /// </summary>
        private int _calssLevel;
        [ProtoMember(2, IsRequired = false, Name=@"calssLevel", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int calssLevel { get { return _calssLevel; } set { _calssLevel = value; } }
        /// <summary>
        /// level, exp and fightPower have no DefaultValue attribute, yet protobuf-net's implicit
        /// zero default still omits them at 0. A negative value, encoded as a TwosComplement
        /// varint, takes ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)] public int level { get; set; }
        [ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)] public int exp { get; set; }
        [ProtoMember(5, IsRequired = false, Name=@"fightPower", DataFormat = DataFormat.TwosComplement)] public int fightPower { get; set; }
        /// <summary>Worn equipment by equip type, and lieutenants by slot.</summary>
        [ProtoMember(6, Name=@"equips", DataFormat = DataFormat.Default)] public List<Sm_HeroEquipmentInfo> equips { get; } = new List<Sm_HeroEquipmentInfo>();
        /// <summary>
        /// Uses the same type as equips but sits on tag 7, so the receiver tells the two lists
        /// apart only by tag.
        /// </summary>
        [ProtoMember(7, Name=@"lieutenants", DataFormat = DataFormat.Default)] public List<Sm_HeroEquipmentInfo> lieutenants { get; } = new List<Sm_HeroEquipmentInfo>();
        /// <summary>id = yoke id, value = how many of its heroes are active.</summary>
        [ProtoMember(8, Name=@"yokes", DataFormat = DataFormat.Default)] public List<Sm_Common_Battle_Attr> yokes { get; } = new List<Sm_Common_Battle_Attr>();
        /// <summary>Final attributes: id = HERO_ATTR value.</summary>
        [ProtoMember(9, Name=@"attrs", DataFormat = DataFormat.Default)] public List<Sm_Common_Battle_Attr> attrs { get; } = new List<Sm_Common_Battle_Attr>();
        /// <summary>
        /// Each Sm_Hero has its own extension buffer, so unmapped tags inside one hero entry stay
        /// with that entry when the list is re-serialized.
        /// </summary>
        private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); }
    }

    /// <summary>One attribute before and after a hero's class advance.</summary>
    [ProtoContract(Name=@"Sm_HeroAttrChange")]
    public class Sm_HeroAttrChange : IExtensible
    {
        /// <summary>
        /// A missing side stays null after reading, because DefaultValue(null) also keeps a null
        /// side out of the stream. Check oldAttr and newAttr for null before reading their id or
        /// value.
        /// </summary>
        private Sm_Common_Battle_Attr _oldAttr;
        [ProtoMember(1, IsRequired = false, Name=@"oldAttr", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Sm_Common_Battle_Attr oldAttr { get { return _oldAttr; } set { _oldAttr = value; } }
        private Sm_Common_Battle_Attr _newAttr;
        [ProtoMember(2, IsRequired = false, Name=@"newAttr", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Sm_Common_Battle_Attr newAttr { get { return _newAttr; } set { _newAttr = value; } }
        private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); }
    }

    /// <summary>
    /// A generic id/value pair used for hero attributes, yokes and both sides of an attribute
    /// change, where the list holding it decides what id means. For example, id 3 with value 120
    /// encodes as 0x08 0x03 0x10 0x78. With value 0, only 0x08 0x03 is written, because value is
    /// skipped at its default.
    /// </summary>
    [ProtoContract(Name=@"Sm_Common_Battle_Attr")]
    public class Sm_Common_Battle_Attr : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id { get { return _id; } set { _id = value; } }
        private int _value;
        [ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value { get { return _value; } set { _value = value; } }
        private IExtension ext; IExtension IExtensible.GetExtensionObject(bool create) { return Extensible.GetExtensionObject(ref ext, create); }
    }
}
