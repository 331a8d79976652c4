/*
 * Defines protobuf-net message classes for battle requests and results and for a single consortia
 * command message, so they can be written to and read from the protobuf wire format. A battle
 * request (In_BattleScriptCreateRequest) carries a scene id, attacking and defending HeroInstance
 * lists, and the previous winner's team state. A result travels as Sm_BATTLE, which wraps
 * In_BattleScriptCreateResponse, which wraps Cm_BEX_Data with the outcome and final
 * Cm_BEX_TeamState of both teams. The classes hold no logic beyond property storage: each field's
 * ProtoMember tag, not its name or its position in the file, fixes how it appears on the wire.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
  /// <summary>
  /// Outer battle reply: every one of its four members is IsRequired, so protobuf-net writes each
  /// even when it holds its default, unlike the optional members of the nested classes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_BATTLE")]
  public class Sm_BATTLE : global::ProtoBuf.IExtensible {
    private Sm_BATTLE.Action _action;
    private byte[] _playerId;
    private int _fightType;
    private In_BattleScriptCreateResponse _response;
    private global::ProtoBuf.IExtension extensionObject;

    public Sm_BATTLE() {}
    /// <summary>
    /// protobuf-net keeps fields whose tags this class does not declare in extensionObject, created
    /// by Extensible.GetExtensionObject only when createIfMissing is true, so such fields survive a
    /// read followed by a write; every class here repeats this pattern.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// The only defined value is RSEP_BATTLE (1); a newly constructed message holds 0 here until it
    /// is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Action action
    {
      get { return _action; }
      set { _action = value; }
    }

    /// <summary>
    /// Sent as length-delimited bytes under key 0x12 ((2 &lt;&lt; 3) | 2), then a varint length and
    /// the raw bytes; no text encoding is applied by this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

    /// <summary>
    /// Because IsRequired is true, a fightType of 0 is still written as the two bytes 0x18 0x00 ((3
    /// &lt;&lt; 3) | 0, then value 0).
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightType
    {
      get { return _fightType; }
      set { _fightType = value; }
    }
    /// <summary>
    /// The nested response is encoded as a length-prefixed sub-message under tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public In_BattleScriptCreateResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    /// <summary>
    /// Encoded as a varint of the enum's numeric value, so renumbering a member changes what is
    /// sent.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Action")]
    public enum Action {
      
      [global::ProtoBuf.ProtoEnum(Name=@"RSEP_BATTLE", Value=1)]
      RSEP_BATTLE = 1
    }
  
  }

  /// <summary>
  /// Thin wrapper with one optional member, placing Cm_BEX_Data at tag 1 inside Sm_BATTLE.response.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"In_BattleScriptCreateResponse")]
  public class In_BattleScriptCreateResponse : global::ProtoBuf.IExtensible {
    private Cm_BEX_Data _cm_BEX_Data;
    private global::ProtoBuf.IExtension extensionObject;

    public In_BattleScriptCreateResponse() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// With DefaultValue(null) and IsRequired false, a null cm_BEX_Data is left out of the output
    /// and reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cm_BEX_Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Cm_BEX_Data cm_BEX_Data
    {
      get { return _cm_BEX_Data; }
      set { _cm_BEX_Data = value; }
    }
  }

  /// <summary>
  /// Battle outcome: a result code, an optional error payload, the winning side, each team's final
  /// state and an opaque script blob. All six members are optional, so only values differing from
  /// their defaults take space on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_BEX_Data")]
  public class Cm_BEX_Data : global::ProtoBuf.IExtensible {
    private int _resultCode;
    private byte[] _errorMessage;
    /// <summary>
    /// The initializer equals the DefaultValue below; protobuf-net omits NONE when writing, and a
    /// reader relies on this initializer to restore NONE when the field is absent.
    /// </summary>
    private BATTLE_SIDE _winSide = BATTLE_SIDE.NONE;
    private Cm_BEX_TeamState _finalTeamA;
    private Cm_BEX_TeamState _finalTeamB;
    private byte[] _battleScript;
    private global::ProtoBuf.IExtension extensionObject;

    public Cm_BEX_Data() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// A resultCode of 0 is omitted entirely; 5 is written as 0x08 0x05, while a negative value
    /// such as -1 takes ten varint bytes plus the key under TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resultCode
    {
      get { return _resultCode; }
      set { _resultCode = value; }
    }

    /// <summary>
    /// Raw bytes; null is omitted and reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errorMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] errorMessage
    {
      get { return _errorMessage; }
      set { _errorMessage = value; }
    }

    /// <summary>
    /// Written as a varint under tag 3 only when it differs from BATTLE_SIDE.NONE.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"winSide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BATTLE_SIDE.NONE)]
    public BATTLE_SIDE winSide
    {
      get { return _winSide; }
      set { _winSide = value; }
    }

    /// <summary>
    /// Same Cm_BEX_TeamState type as finalTeamB and as the request's finalTeam_Last_winner, so a
    /// final team taken from one result can be placed into the next request without conversion.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"finalTeamA", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Cm_BEX_TeamState finalTeamA
    {
      get { return _finalTeamA; }
      set { _finalTeamA = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finalTeamB", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Cm_BEX_TeamState finalTeamB
    {
      get { return _finalTeamB; }
      set { _finalTeamB = value; }
    }

    /// <summary>
    /// Opaque byte payload under tag 6; this class neither parses nor checks its contents.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battleScript", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] battleScript
    {
      get { return _battleScript; }
      set { _battleScript = value; }
    }
  }

  /// <summary>
  /// Battle creation input: both hero lists plus, optionally, the previous winner's final team
  /// state and side.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"In_BattleScriptCreateRequest")]
  public class In_BattleScriptCreateRequest : global::ProtoBuf.IExtensible {
    private int _sceneId;
    private readonly global::System.Collections.Generic.List<HeroInstance> _heroInstance_Attack = new global::System.Collections.Generic.List<HeroInstance>();
    private readonly global::System.Collections.Generic.List<HeroInstance> _heroInstance_Defend = new global::System.Collections.Generic.List<HeroInstance>();
    private Cm_BEX_TeamState _finalTeam_Last_winner;
    /// <summary>
    /// Initializer matches DefaultValue(BATTLE_SIDE.NONE) so that an absent field reads back as
    /// NONE rather than the enum's zero value.
    /// </summary>
    private BATTLE_SIDE _battleSide_Last_winner = BATTLE_SIDE.NONE;
    private byte[] _extendField;
    private global::ProtoBuf.IExtension extensionObject;

    public In_BattleScriptCreateRequest() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// A sceneId of 0 is not written, so a reader cannot tell an explicit 0 from an unset field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sceneId
    {
      get { return _sceneId; }
      set { _sceneId = value; }
    }

    /// <summary>
    /// Left null when there is no previous winner; null is omitted from the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finalTeam_Last_winner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Cm_BEX_TeamState finalTeam_Last_winner
    {
      get { return _finalTeam_Last_winner; }
      set { _finalTeam_Last_winner = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleSide_Last_winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BATTLE_SIDE.NONE)]
    public BATTLE_SIDE battleSide_Last_winner
    {
      get { return _battleSide_Last_winner; }
      set { _battleSide_Last_winner = value; }
    }

    /// <summary>
    /// Declared ahead of tags 4 and 5, but wire identity comes from the tag number, so moving this
    /// property in the source changes nothing on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"extendField", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] extendField
    {
      get { return _extendField; }
      set { _extendField = value; }
    }
    /// <summary>
    /// Repeated field with no setter: protobuf-net adds decoded items to this same list, so merging
    /// into an instance that already holds heroes appends rather than replaces. Each hero is
    /// written as its own key 0x22 ((4 &lt;&lt; 3) | 2) plus a length-prefixed sub-message, and an
    /// empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"heroInstance_Attack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroInstance> heroInstance_Attack
    {
      get { return _heroInstance_Attack; }
    }

    /// <summary>
    /// Same handling as heroInstance_Attack, under tag 5 (key 0x2A).
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"heroInstance_Defend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroInstance> heroInstance_Defend
    {
      get { return _heroInstance_Defend; }
    }
  }

  /// <summary>
  /// One hero's full combat input: scalar stats, repeated skill and attribute entries, and an
  /// optional soldier instance.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInstance")]
  public class HeroInstance : global::ProtoBuf.IExtensible {
    private int _id;
    private int _level;
    private int _starLevel;
    private int _heroClassLevel;
    private int _battleValue;
    private SoliderInstance _soliderInstance;
    private int _loc;
    private int _activeYokeCount;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Both lists are readonly and created with the object, so they are never null; callers add
    /// entries to them rather than assigning new lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkillIdMaptoLevel> _skillIdMaptoLevel = new global::System.Collections.Generic.List<SkillIdMaptoLevel>();
    private readonly global::System.Collections.Generic.List<HeroAttrType> _attrToValue = new global::System.Collections.Generic.List<HeroAttrType>();

    public HeroInstance() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Each int member of this class is optional with default 0: a 0 is left off the wire and an
    /// absent field reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int starLevel
    {
      get { return _starLevel; }
      set { _starLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"heroClassLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int heroClassLevel
    {
      get { return _heroClassLevel; }
      set { _heroClassLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleValue
    {
      get { return _battleValue; }
      set { _battleValue = value; }
    }
    /// <summary>
    /// Each SkillIdMaptoLevel entry is written as its own length-prefixed sub-message under tag 6;
    /// nothing here prevents two entries with the same id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"skillIdMaptoLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillIdMaptoLevel> skillIdMaptoLevel
    {
      get { return _skillIdMaptoLevel; }
    }

    /// <summary>
    /// List of attrType/value pairs under tag 7; order is kept as added, and duplicates are not
    /// merged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"attrToValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroAttrType> attrToValue
    {
      get { return _attrToValue; }
    }

    /// <summary>
    /// Optional nested message; null is left out of the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"soliderInstance", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SoliderInstance soliderInstance
    {
      get { return _soliderInstance; }
      set { _soliderInstance = value; }
    }

    /// <summary>
    /// Tag 9 varint, omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"loc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int loc
    {
      get { return _loc; }
      set { _loc = value; }
    }

    /// <summary>
    /// Tag 10 varint, omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"activeYokeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activeYokeCount
    {
      get { return _activeYokeCount; }
      set { _activeYokeCount = value; }
    }
  }

  /// <summary>
  /// Pair of ints keyed by skill id; both members are omitted when 0, so a {0, 0} entry encodes as
  /// an empty sub-message that still counts as one list item.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillIdMaptoLevel")]
  public class SkillIdMaptoLevel : global::ProtoBuf.IExtensible {
    private int _id;
    private int _level;
    private global::ProtoBuf.IExtension extensionObject;

    public SkillIdMaptoLevel() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
  }

  /// <summary>
  /// Pair of ints used as one entry in HeroInstance.attrToValue.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroAttrType")]
  public class HeroAttrType : global::ProtoBuf.IExtensible {
    private int _attrType;
    private int _value;
    private global::ProtoBuf.IExtension extensionObject;

    public HeroAttrType() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attrType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attrType
    {
      get { return _attrType; }
      set { _attrType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      // Inside this set accessor, value is the implicit parameter and not the property of the same
      // name, so this assigns the incoming number to _value.
      set { _value = value; }
    }
  }

  /// <summary>
  /// Pairs an optional Solider with a count; soliderCount is omitted when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoliderInstance")]
  public class SoliderInstance : global::ProtoBuf.IExtensible {
    private Solider _solider;
    private int _soliderCount;
    private global::ProtoBuf.IExtension extensionObject;

    public SoliderInstance() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"solider", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Solider solider
    {
      get { return _solider; }
      set { _solider = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"soliderCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soliderCount
    {
      get { return _soliderCount; }
      set { _soliderCount = value; }
    }
  }

  /// <summary>
  /// Three optional int members under tags 1 to 3, each left off the wire when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Solider")]
  public class Solider : global::ProtoBuf.IExtensible {
    private int _soliderId;
    private int _soliderLevel;
    private int _addSoliderCount;
    private global::ProtoBuf.IExtension extensionObject;

    public Solider() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"soliderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soliderId
    {
      get { return _soliderId; }
      set { _soliderId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"soliderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soliderLevel
    {
      get { return _soliderLevel; }
      set { _soliderLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addSoliderCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addSoliderCount
    {
      get { return _addSoliderCount; }
      set { _addSoliderCount = value; }
    }
  }

  /// <summary>
  /// Team snapshot: one float and a list of per-hero states, used both in Cm_BEX_Data and in
  /// In_BattleScriptCreateRequest.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_BEX_TeamState")]
  public class Cm_BEX_TeamState : global::ProtoBuf.IExtensible {
    private float _cp;
    private readonly global::System.Collections.Generic.List<Cm_BEX_HeroState> _heros = new global::System.Collections.Generic.List<Cm_BEX_HeroState>();
    private global::ProtoBuf.IExtension extensionObject;

    public Cm_BEX_TeamState() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// FixedSize makes the float a 4-byte value after key 0x0D ((1 &lt;&lt; 3) | 5), five bytes in
    /// all; a cp of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float cp
    {
      get { return _cp; }
      set { _cp = value; }
    }
    /// <summary>
    /// Readonly repeated list, so it is never null; decoding appends each Cm_BEX_HeroState to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Cm_BEX_HeroState> heros
    {
      get { return _heros; }
    }
  }

  /// <summary>
  /// Per-hero snapshot of five ints; no relation between them is checked here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_BEX_HeroState")]
  public class Cm_BEX_HeroState : global::ProtoBuf.IExtensible {
    private int _tableId;
    private int _charId;
    private int _hp;
    private int _maxHp;
    private int _soldierCount;
    private global::ProtoBuf.IExtension extensionObject;

    public Cm_BEX_HeroState() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tableId
    {
      get { return _tableId; }
      set { _tableId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"charId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charId
    {
      get { return _charId; }
      set { _charId = value; }
    }

    /// <summary>
    /// No check ties hp to maxHp; a value above maxHp or below 0 is stored and sent as given, with
    /// negatives taking ten varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxHp
    {
      get { return _maxHp; }
      set { _maxHp = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"soldierCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soldierCount
    {
      get { return _soldierCount; }
      set { _soldierCount = value; }
    }
  }

  /// <summary>
  /// One message shape for every consortia command: action picks the command, and the other members
  /// are optional payload slots. Only members set away from their defaults (null or 0) reach the
  /// wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_Consortia")]
  public class Cm_Consortia : global::ProtoBuf.IExtensible {
    private Cm_Consortia.Action _action;
    private byte[] _consortiaName;
    private int _consortiaIconId;
    private byte[] _consortiaManifesto;
    private byte[] _consortiaId;
    private byte[] _playerId;
    private int _consortiaSimpleId;
    private byte[] _insideNoitc;
    private byte[] _serverRole;
    private int _contributeId;
    private int _techId;
    private Sm_Consortia_Goods _buyGood;
    private Cm_Consortia_Boss _boss;
    private global::ProtoBuf.IExtension extensionObject;

    public Cm_Consortia() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// The only required member: it is always written, and a new instance holds 0, which matches no
    /// defined Action value, until it is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Action action
    {
      get { return _action; }
      set { _action = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consortiaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] consortiaName
    {
      get { return _consortiaName; }
      set { _consortiaName = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consortiaIconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consortiaIconId
    {
      get { return _consortiaIconId; }
      set { _consortiaIconId = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"consortiaManifesto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] consortiaManifesto
    {
      get { return _consortiaManifesto; }
      set { _consortiaManifesto = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"consortiaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] consortiaId
    {
      get { return _consortiaId; }
      set { _consortiaId = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"consortiaSimpleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consortiaSimpleId
    {
      get { return _consortiaSimpleId; }
      set { _consortiaSimpleId = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"insideNoitc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] insideNoitc
    {
      get { return _insideNoitc; }
      set { _insideNoitc = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"serverRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] serverRole
    {
      get { return _serverRole; }
      set { _serverRole = value; }
    }

    /// <summary>
    /// Tags move from 9 to 15 here; any new member needs a tag number not already used in this
    /// class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"contributeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contributeId
    {
      get { return _contributeId; }
      set { _contributeId = value; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"techId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int techId
    {
      get { return _techId; }
      set { _techId = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"buyGood", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Sm_Consortia_Goods buyGood
    {
      get { return _buyGood; }
      set { _buyGood = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Cm_Consortia_Boss boss
    {
      get { return _boss; }
      set { _boss = value; }
    }
    /// <summary>
    /// Values are not contiguous (1 to 14, 20 to 23, 30 to 32, 40); each member's wire value comes
    /// from its explicit number, not its position.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Action")]
    public enum Action {
      
      [global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]
      SYNC = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CREATE_CONSORTIA", Value=2)]
      CREATE_CONSORTIA = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"JOIN_CONSORTIA", Value=3)]
      JOIN_CONSORTIA = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"REFRESH", Value=4)]
      REFRESH = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FIND", Value=5)]
      FIND = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"KICK", Value=6)]
      KICK = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"UPDATE_NOTIC", Value=7)]
      UPDATE_NOTIC = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AGREE", Value=8)]
      AGREE = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"REFUSE", Value=9)]
      REFUSE = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DISSOLVE", Value=10)]
      DISSOLVE = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SYNC_APPLY_LIST", Value=11)]
      SYNC_APPLY_LIST = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"QUIT_CONSORTIA", Value=12)]
      QUIT_CONSORTIA = 12,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WORSHIP", Value=13)]
      WORSHIP = 13,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DO_GET_BE_WORSHIP_GIFT", Value=14)]
      DO_GET_BE_WORSHIP_GIFT = 14,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SYNC_CONTRIBUTE", Value=20)]
      SYNC_CONTRIBUTE = 20,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CONTRIBUTE", Value=21)]
      CONTRIBUTE = 21,
            
      [global::ProtoBuf.ProtoEnum(Name=@"UPGRADE_TECH", Value=22)]
      UPGRADE_TECH = 22,
            
      [global::ProtoBuf.ProtoEnum(Name=@"UPGRADE_CONSORTIA", Value=23)]
      UPGRADE_CONSORTIA = 23,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SYNC_GOODS", Value=30)]
      SYNC_GOODS = 30,
            
      [global::ProtoBuf.ProtoEnum(Name=@"POINTEXCHANGE", Value=31)]
      POINTEXCHANGE = 31,
            
      [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_GOODS", Value=32)]
      REFRESH_GOODS = 32,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BOSS", Value=40)]
      BOSS = 40
    }
  
  }

}
