/*
 * Checks the QhProtosSerializer type model against protobuf-net's runtime model. Bytes and Back
 * serialize and deserialize through whichever model they are given, so the same object can be
 * compared across both. The tests cover round trips, byte-for-byte equality with the runtime
 * model, unknown fields kept by ProtoCodes, and the errors for sub-types, missing required fields
 * and enum values outside their list.
 */
using System;
using System.IO;
using System.Text;
using com.qh.protoSerializerliz;
using ProtoBuf;
using ProtoBuf.Meta;
using soldaNia.dorlaRia.gameServer.protos;
using Xunit;

public class ProtoTests
{
    static readonly QhProtosSerializer qh = new QhProtosSerializer();

    static byte[] Bytes(TypeModel model, object o)
    {
        var s = new MemoryStream();
        model.Serialize(s, o);
        return s.ToArray();
    }

    /// <summary>
    /// Passing null as the existing value makes the model create a new T.
    /// </summary>
    static T Back<T>(TypeModel model, byte[] b) => (T)model.Deserialize(new MemoryStream(b), null, typeof(T));

    static HeroInstance Hero(int id)
    {
        // Nested messages plus repeated fields, so each shape of field gets serialized.
        var h = new HeroInstance { id = id, level = 30, loc = 2, soliderInstance = new SoliderInstance { soliderCount = 500, solider = new Solider { soliderId = 4, soliderLevel = 3 } } };
        h.skillIdMaptoLevel.Add(new SkillIdMaptoLevel { id = 11, level = 2 });
        h.attrToValue.Add(new HeroAttrType { attrType = 1, value = 120 });
        return h;
    }

    static Cm_BEX_TeamState Team()
    {
        var t = new Cm_BEX_TeamState { cp = 1.5f };
        t.heros.Add(new Cm_BEX_HeroState { tableId = 7, hp = 40, maxHp = 100, soldierCount = 9 });
        return t;
    }

    [Fact]
    public void GameServerMessageRoundTripsThroughProtobufNet()
    {
        // playerId is a bytes field, here holding UTF-8 text.
        var sent = new Sm_BATTLE { action = Sm_BATTLE.Action.RSEP_BATTLE, playerId = Encoding.UTF8.GetBytes("玩家1"), fightType = 2,
            response = new In_BattleScriptCreateResponse { cm_BEX_Data = new Cm_BEX_Data { winSide = BATTLE_SIDE.BS_SELF, finalTeamB = Team() } } };
        var s = new MemoryStream();
        Serializer.Serialize(s, sent);
        s.Position = 0;
        var got = Serializer.Deserialize<Sm_BATTLE>(s);
        Assert.Equal(Sm_BATTLE.Action.RSEP_BATTLE, got.action);
        Assert.Equal("玩家1", Encoding.UTF8.GetString(got.playerId));
        Assert.Equal(2, got.fightType);
        Assert.Equal(BATTLE_SIDE.BS_SELF, got.response.cm_BEX_Data.winSide);
        Assert.Equal(40, got.response.cm_BEX_Data.finalTeamB.heros[0].hp);
        Assert.Equal(1.5f, got.response.cm_BEX_Data.finalTeamB.cp);
        // finalTeamA was never set, and it stays null after the round trip.
        Assert.Null(got.response.cm_BEX_Data.finalTeamA);
    }

    [Fact]
    public void QhProtosSerializerRoundTripsItsTypes()
    {
        var req = new In_BattleScriptCreateRequest { sceneId = 3, battleSide_Last_winner = BATTLE_SIDE.BS_SELF, finalTeam_Last_winner = Team(), extendField = new byte[] { 1, 2 } };
        req.heroInstance_Attack.Add(Hero(7));
        req.heroInstance_Defend.Add(Hero(8));
        var resp = new In_BattleScriptCreateResponse { cm_BEX_Data = new Cm_BEX_Data { resultCode = 1, errorMessage = Encoding.UTF8.GetBytes("失败"), winSide = BATTLE_SIDE.BS_ENEMY, finalTeamA = Team(), battleScript = new byte[] { 9 } } };
        // The list includes empty messages, each MarqueeData type and a bare enum value, so
        // defaults and top-level enums are compared too.
        object[] all = { Hero(7), req, resp, new In_BattleScriptCreateRequest(), new Cm_BEX_Data(), new ProtoCodes(),
            new MarqueeData { type = MarqueeData.Type.USER, content = new byte[] { 65 } }, new MarqueeData { type = MarqueeData.Type.SYSTEM, content = new byte[0] },
            new MarqueeData { type = MarqueeData.Type.GM, content = new byte[] { 66 } }, MarqueeData.Type.GM };
        foreach (var o in all)
        {
            byte[] mine = Bytes(qh, o);
            // Output must match the runtime model byte for byte.
            Assert.Equal(Bytes(RuntimeTypeModel.Default, o), mine);
            // Reading the bytes back and writing them again must give the same bytes.
            Assert.Equal(mine, Bytes(qh, qh.Deserialize(new MemoryStream(mine), null, o.GetType())));
        }
        // Bytes written by the runtime model are read by qh.
        var back = Back<In_BattleScriptCreateRequest>(qh, Bytes(RuntimeTypeModel.Default, req));
        Assert.Equal(BATTLE_SIDE.BS_SELF, back.battleSide_Last_winner);
        Assert.Equal(3, back.heroInstance_Attack[0].soliderInstance.solider.soliderLevel);
        Assert.Equal(120, back.heroInstance_Defend[0].attrToValue[0].value);
        // Empty input gives a request whose side is the default, NONE.
        Assert.Equal(BATTLE_SIDE.NONE, Back<In_BattleScriptCreateRequest>(qh, new byte[0]).battleSide_Last_winner);
        Assert.Equal("失败", Encoding.UTF8.GetString(Back<In_BattleScriptCreateResponse>(qh, Bytes(qh, resp)).cm_BEX_Data.errorMessage));
        // Fields a type does not declare survive: ProtoCodes keeps a whole hero as unknown fields.
        byte[] hero = Bytes(qh, Hero(7));
        Assert.Equal(hero, Bytes(qh, Back<ProtoCodes>(qh, hero)));
    }

    class SubHero : HeroInstance { }

    [Fact]
    public void SubtypeIsRejected()
    {
        var req = new In_BattleScriptCreateRequest();
        req.heroInstance_Attack.Add(new SubHero());
        // A HeroInstance subclass in a repeated field is refused with an InvalidOperationException
        // whose message names sub-type.
        Assert.Contains("sub-type", Assert.Throws<InvalidOperationException>(() => Bytes(qh, req)).Message);
    }

    [Fact]
    public void MissingRequiredFieldReadsAsDefaultButCannotBeWritten()
    {
        // The input lacks the type field: reading it gives 0, but writing the result throws, since
        // that field is required.
        var got = Back<MarqueeData>(qh, new byte[] { 0x12, 0x01, 65 });
        Assert.Equal(0, (int)got.type);
        Assert.Throws<ProtoException>(() => Bytes(qh, got));
    }

    [Fact]
    public void EnumValueOutsideTheListThrows()
    {
        // Enum values outside the declared list throw both when written and when read, for
        // MarqueeData.Type and BATTLE_SIDE alike.
        Assert.Throws<ProtoException>(() => Bytes(qh, new MarqueeData { type = (MarqueeData.Type)9 }));
        Assert.Throws<ProtoException>(() => Back<MarqueeData>(qh, new byte[] { 0x08, 0x09 }));
        Assert.Throws<ProtoException>(() => Bytes(qh, new Cm_BEX_Data { winSide = (BATTLE_SIDE)7 }));
        Assert.Throws<ProtoException>(() => Back<Cm_BEX_Data>(qh, new byte[] { 0x18, 0x00 }));
    }
}
