/*
 * Builds a static lookup that maps each of 458 protocol types to its own integer, from 0 to 457.
 * The types come from qh.lib.network.protos and from the centerServer, chatServer and gameServer
 * namespaces under soldaNia.dorlaRia. The lookup belongs to a sealed partial class derived from
 * protobuf-net's TypeModel and is filled once in the static constructor, so it is complete before
 * any instance or static member of the class is first used. Keys are runtime Type objects compared
 * by identity, so types with the same short name in different namespaces, or names that differ
 * only in letter case, each get a separate number.
 */
namespace com.qh.protoSerializerliz{
	public sealed partial class QhProtosSerializer : ProtoBuf.Meta.TypeModel 
	{

		/// <summary>
		/// The runtime runs a static constructor at most once per application domain, on first use
		/// of the type, and a concurrent first use waits for that single run. Every Add below
		/// throws ArgumentException if its type is already a key. A repeated type would therefore
		/// make this constructor fail with TypeInitializationException, and every later use of
		/// QhProtosSerializer would throw again, so the whole class would be unusable rather than
		/// just missing one entry.
		/// </summary>
		static QhProtosSerializer() {
			// The capacity of 458 matches the number of Add calls that follow (values 0 through
			// 457), so the dictionary never has to grow while it is filled. A newly added type
			// should take the next free value, 458 for the first one, and this capacity should be
			// raised to match. A stale capacity only costs one resize, but a reused value is never
			// detected, because Add checks only keys for uniqueness and two types could silently
			// share a number.
			knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>(458);

			// Register known types and establish index or token.
			knownTypes.Add(typeof(global::qh.lib.network.protos.CM_HeartBeat), 0);
			// Every key is written with the global:: prefix because this code sits inside
			// namespace com.qh.protoSerializerliz. Without the prefix, a leading qh would be
			// looked up from the enclosing namespaces and bind to com.qh, so qh.lib.network.protos
			// would not be found there.
			knownTypes.Add(typeof(global::qh.lib.network.protos.Cm_Reconnect), 1);
			// A nested type such as Cm_Reconnect.Action is a separate Type and needs its own
			// entry, here 2 after its container at 1. Adding the container does not add any type
			// declared inside it.
			knownTypes.Add(typeof(global::qh.lib.network.protos.Cm_Reconnect.Action), 2);
			knownTypes.Add(typeof(global::qh.lib.network.protos.ComplexMessage), 3);
			knownTypes.Add(typeof(global::qh.lib.network.protos.Header), 4);
			knownTypes.Add(typeof(global::qh.lib.network.protos.HelloWorldMessage), 5);
			knownTypes.Add(typeof(global::qh.lib.network.protos.SimpleMessage), 6);
			// Sm_Reconnect takes 7, and its two nested types, Action and Result, take 8 and 9,
			// each as an independent key.
			knownTypes.Add(typeof(global::qh.lib.network.protos.Sm_Reconnect), 7);
			knownTypes.Add(typeof(global::qh.lib.network.protos.Sm_Reconnect.Action), 8);
			knownTypes.Add(typeof(global::qh.lib.network.protos.Sm_Reconnect.Result), 9);
			// This key is qh.lib.network.protos.Type, a protocol type whose short name is Type.
			// Because it is fully qualified, it stays distinct from System.Type, the dictionary's
			// own key type, and it closes the first namespace's range at 10.
			knownTypes.Add(typeof(global::qh.lib.network.protos.Type), 10);
			// Numbering runs on across namespace boundaries with no gap or reset. The ranges are
			// 0–10 for qh.lib.network.protos, 11–26 for centerServer, 27–41 for chatServer and
			// 42–457 for gameServer, which is 11 + 16 + 15 + 416 = 458 entries in total.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.AccountInfo), 11);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Cm_Auth), 12);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Cm_Auth.Action), 13);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Cm_Register), 14);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Cm_Register.Action), 15);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Cm_Register.Sex), 16);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.PlatformType), 17);
			// ProtoCodes has the same short name in centerServer (18), chatServer (34) and
			// gameServer (168), and each has a nested Code (19, 35, 169). Because of the full
			// namespaces these are six distinct keys, so a type cannot be identified by its short
			// name alone.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.ProtoCodes), 18);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.ProtoCodes.Code), 19);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.RealmInfo), 20);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Sm_Auth), 21);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Sm_Auth.Action), 22);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Sm_Auth.Result), 23);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Sm_Register), 24);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Sm_Register.Action), 25);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.centerServer.protos.Sm_Register.Result), 26);
			// The chatServer block starts here at 27. Like every block, it gives each container
			// and each of its nested types, such as Cm_Chat.Action and Cm_Chat.ChatType at 28 and
			// 29, its own consecutive value.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Cm_Chat), 27);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Cm_Chat.Action), 28);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Cm_Chat.ChatType), 29);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Cm_Login_ChatServer), 30);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Cm_Login_ChatServer.Action), 31);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Cm_Logout_ChatServer), 32);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Cm_Logout_ChatServer.Action), 33);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.ProtoCodes), 34);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.ProtoCodes.Code), 35);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Sm_Chat), 36);
			// Sm_Chat_Pojo (37) sits between Sm_Chat (36) and Sm_Chat.Action (38). In this listing
			// an underscore-suffixed sibling comes before the container's nested types, so a
			// nested type's number is not always its container's plus one.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Sm_Chat_Pojo), 37);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Sm_Chat.Action), 38);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Sm_Login_ChatServer), 39);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Sm_Login_ChatServer.Action), 40);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.chatServer.protos.Sm_Login_ChatServer.Result), 41);
			// The gameServer block starts at 42 with BATTLE_SIDE. The listing ignores letter case
			// when ordering, which is why this all-capitals name comes before the Cm_ entries.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE), 42);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Activities), 43);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Activities.Action), 44);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_AntiqueRisesAstral), 45);
			// Cm_BEX_Data (56) follows Cm_Battle.Action (55) and precedes Cm_Blacksmith (59).
			// Comparing case-insensitively, "Battle" < "BEX" < "Blacksmith", which confirms that
			// upper-case letters do not move a name to the front.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_AntiqueRisesAstral.Action), 46);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_AntiqueUpgrade), 47);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_AntiqueUpgrade.Action), 48);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_AutoBattleScript), 49);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_AutoBattleScript.Action), 50);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_AutoBattleScript.ScriptType), 51);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Barracks), 52);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Barracks.Action), 53);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Battle), 54);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Battle.Action), 55);
			// Cm_Consortia is 65, Cm_Consortia_Boss is 66 and its nested Action is 67, and only
			// then does Cm_Consortia.Action take 68. The container and its nested type are split
			// by an unrelated sibling, so code that needs a number must read it from the
			// dictionary rather than compute it from the container's.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_BEX_Data), 56);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_BEX_HeroState), 57);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_BEX_TeamState), 58);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Blacksmith), 59);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Blacksmith.Action), 60);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Buildings), 61);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Buildings.Action), 62);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_CityHallAffairs), 63);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_CityHallAffairs.Action), 64);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Consortia), 65);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Consortia_Boss), 66);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Consortia_Boss.Action), 67);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Consortia.Action), 68);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_CountryWar), 69);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_CountryWar.Action), 70);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_CountryWarPost), 71);
			// Each Cm_ entry in this stretch is followed directly by its nested Action because no
			// underscore-suffixed sibling comes between them. The pair Cm_Example and
			// Cm_Example.Action takes 82 and 83.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_CountryWarPost_Army), 72);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_CountryWarPost.Action), 73);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_DiscountAndLimitBuy), 74);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_DiscountAndLimitBuy.Action), 75);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_EnergyRule), 76);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_EnergyRule.Action), 77);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_EquipmentReinforce), 78);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_EquipmentReinforce.Action), 79);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_EquipmentWash), 80);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_EquipmentWash.Action), 81);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Example), 82);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Example.Action), 83);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_FuncionSwitch), 84);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_FuncionSwitch.Action), 85);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_GmCommand), 86);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_GmCommand.Action), 87);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Grab), 88);
			// Cm_Grab_myHeroInfo (89) lies between Cm_Grab (88) and Cm_Grab.Action (90), the same
			// split as the Consortia entries. The lower-case "my" does not change its position
			// because the order ignores case.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Grab_myHeroInfo), 89);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Grab.Action), 90);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_HeroOfRoad), 91);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_HeroOfRoad.Action), 92);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Heros), 93);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Heros.Action), 94);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_ItemBag), 95);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_ItemBag.Action), 96);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Lieutenant), 97);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Lieutenant.Action), 98);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_LifeLong), 99);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_LifeLong.Action), 100);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_LimitGodHero), 101);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_LimitGodHero.Action), 102);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Login_GameServer), 103);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Login_GameServer.Action), 104);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Logout_GameServer), 105);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Logout_GameServer.Action), 106);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Mail), 107);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Mail.Action), 108);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Market), 109);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Market.Action), 110);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Marquee), 111);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Marquee.Action), 112);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_MilitaryRank), 113);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_MilitaryRank.Action), 114);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Mission), 115);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Mission.Action), 116);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_MysteryCavern), 117);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_MysteryCavern.Action), 118);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_NewBarracks), 119);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_NewBarracks.Action), 120);
			// Cm_Payment (130) and Cm_PayMent (131) differ only in letter case. Type identity is
			// case-sensitive, so they are two keys with two numbers. Their nested Action types
			// follow at 132 and 133, interleaved by name rather than grouped under each container.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_NewCityHallAffairs), 121);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_NewCityHallAffairs.Action), 122);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_NewPlayerGuides), 123);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_NewPlayerGuides.Action), 124);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_OnlineRewards), 125);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_OnlineRewards.Action), 126);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Order), 127);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Order_Details), 128);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Order.Action), 129);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Payment), 130);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_PayMent), 131);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Payment.Action), 132);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_PayMent.Action), 133);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Player), 134);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Player.Action), 135);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Present), 136);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Present.Action), 137);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Pve), 138);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Pve.Action), 139);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Pvp), 140);
			// Cm_Pvp (140) has two nested types, Action (141) and BattleType (142), each
			// registered separately. Missing either one would leave that type absent from this
			// lookup.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Pvp.Action), 141);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Pvp.BattleType), 142);
			// Cm_ServerTime (153) is followed directly by Cm_Signin (154) because no nested type
			// of Cm_ServerTime is listed. Sm_ServerTime, by contrast, takes 428 and has a nested
			// Action at 429.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_RANK), 143);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_RANK.Action), 144);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Residences), 145);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Residences.Action), 146);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_ResourceBuy), 147);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_ResourceBuy.Action), 148);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_ResourcePoint), 149);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_ResourcePoint.Action), 150);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Sawmills), 151);
			// HeroAttrType (162) and HeroInstance (163) carry no Cm_ or Sm_ prefix. They fall
			// between the last Cm_ entry (161) and the first Sm_ entry (172) purely through name
			// order, because entries are not grouped by prefix.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Sawmills.Action), 152);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_ServerTime), 153);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Signin), 154);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Signin.Action), 155);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Storehouse), 156);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Storehouse.Action), 157);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Tavern), 158);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_Tavern.Action), 159);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_TrialTower), 160);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Cm_TrialTower.Action), 161);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.HeroAttrType), 162);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.HeroInstance), 163);
			// In_BattleScriptCreateRequest (164) and In_BattleScriptCreateResponse (165) likewise
			// sort in by name after HeroInstance. Adding a type whose name falls inside an
			// existing run would shift nothing here, because every value is written explicitly and
			// only needs to be unique.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest), 164);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse), 165);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData), 166);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type), 167);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes), 168);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes.Code), 169);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Resource), 170);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.SkillIdMaptoLevel), 171);
			// The Sm_ block starts at 172. Sm_Activities has five underscore-suffixed siblings
			// (173–177) listed before its nested Action at 178, six places after its container.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Activities), 172);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Activities_CompletePojos), 173);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Activities_Group), 174);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Activities_IdAndCount), 175);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Activities_OnePojoOfGroup), 176);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Activities_PojoHasDone), 177);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Activities.Action), 178);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_AntiqueRisesAstral), 179);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_AntiqueRisesAstral.Action), 180);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_AntiqueUpgrade), 181);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_AntiqueUpgrade.Action), 182);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_AutoBattleScript), 183);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_AutoBattleScript.Action), 184);
			// Sm_Building (194), its nested Status (195) and Sm_Buildings (196) show that a nested
			// type comes before a longer sibling name. So "Sm_Building.Status" precedes
			// "Sm_Buildings" in this order.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Barracks), 185);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Barracks_BigSoldier), 186);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Barracks_Info), 187);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Barracks.Action), 188);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_BATTLE), 189);
			// Sm_CityHallAffairs_IdAndCount (200), Sm_CityHallAffairs.Action (201) and
			// Sm_CityHallAffairsInfo (202) show the full pattern around one container. Underscore
			// siblings come first, then nested types, then longer names that merely start with the
			// container's name.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_BATTLE.Action), 190);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Blacksmith), 191);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Blacksmith_IdAndCount), 192);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Blacksmith.Action), 193);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Building), 194);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Building.Status), 195);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Buildings), 196);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Buildings.Action), 197);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Businessman), 198);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CityHallAffairs), 199);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CityHallAffairs_IdAndCount), 200);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CityHallAffairs.Action), 201);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CityHallAffairsInfo), 202);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Common_Battle_Attr), 203);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Common_Battle_Hero), 204);
			// Sm_Consortia_Boss has two nested types, Action (214) and ResultCode (215). Sm_Tavern
			// also has a nested ResultCode, at 443; the two share a short name but are different
			// keys.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Common_Battle_NewSolider), 205);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Common_Battle_Skill), 206);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia), 207);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Base), 208);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Base1_Info), 209);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Boss), 210);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Boss_BossInfo), 211);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Boss_MyInfo), 212);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Boss_RankInfo), 213);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Boss.Action), 214);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Boss.ResultCode), 215);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_ConsortiaInfo), 216);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Contribute_Info), 217);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Contribute_Log), 218);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Goods), 219);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_JoinConsortia_List), 220);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_JoinPlayer_List), 221);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_List), 222);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Log), 223);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Log_List), 224);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Market), 225);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_PlayerInfo), 226);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Tech_Pojo), 227);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Worship_NameAndResource), 228);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_Worship_Resource), 229);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia_WorshipPlayerId_List), 230);
			// The three nested types of Sm_Consortia, namely Action, Job and LogAction (231–233),
			// come after all nineteen underscore-suffixed siblings (208–230). That puts Job 25
			// places after its container at 207.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia.Action), 231);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia.Job), 232);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Consortia.LogAction), 233);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar), 234);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Army), 235);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Army_On_The_Way), 236);
			// Sm_CountryWar_Army.ArmyStatus (237) follows Sm_CountryWar_Army_On_The_Way (236),
			// again because underscore siblings come before nested types.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Army.ArmyStatus), 237);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City), 238);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Base), 239);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member), 240);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base), 241);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Info), 242);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member), 243);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page), 244);
			// Sm_CountryWar_City_Info_In_Battle_Member_Page has two nested types, Country (245)
			// and MemberSide (246). Another nested type named Country belongs to
			// Sm_HeroOfRoad_ChapterInfo (301), and the two are separate keys.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.Country), 245);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide), 246);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Message), 247);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Message.MessageType), 248);
			// Sm_CountryWar_City.CityStatus (249) comes after the whole run of
			// Sm_CountryWar_City_Info_In_Battle_* entries (239–248). That run starts with
			// Sm_CountryWar_City_ and so sorts ahead of the container's nested types.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City.CityStatus), 249);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_CityRewards), 250);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_CityRewards_Goods), 251);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Goods), 252);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Hero_And_Loc), 253);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_IdAndCount), 254);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_KillPlayerAndOccupiedCity), 255);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_KillPlayerAndOccupiedCity_Info), 256);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_KillPlayerAndOccupiedCity.RewardsType), 257);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Market), 258);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_Self_Base_Info), 259);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar.Action), 260);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWarPost), 261);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWarPost_Goods), 262);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWarPost_Market), 263);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWarPost_Player_Hero), 264);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWarPost_Player_Left), 265);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWarPost_Player_Right), 266);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWarPost.Action), 267);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_DebugText), 268);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_DiscountAndLimitBuy), 269);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_DiscountAndLimitBuy_IdAndCount), 270);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_DiscountAndLimitBuy_OnePojo), 271);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_DiscountAndLimitBuy.Action), 272);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_EnergyRule), 273);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_EnergyRule.Action), 274);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_EquipmentReinforce), 275);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_EquipmentReinforce.Action), 276);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_EquipmentWash), 277);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_EquipmentWash.Action), 278);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Example), 279);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Example.Action), 280);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Feast), 281);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_FuncionStatus), 282);
			// Sm_FuncionStatus (282) has two nested types, FuncionName (283) and Status (284). The
			// names are used exactly as declared, and Sm_FuncionSwitch follows at 285.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_FuncionStatus.FuncionName), 283);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_FuncionStatus.Status), 284);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_FuncionSwitch), 285);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_FuncionSwitch.Action), 286);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Goods), 287);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Grab), 288);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Grab_BattleGoods), 289);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Grab_DropGoods), 290);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Grab_heroInfo), 291);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Grab_PlayerInfo), 292);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Grab.Action), 293);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Hero), 294);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Hero_Solider), 295);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_HeroAttrChange), 296);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_HeroEquipmentInfo), 297);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_HeroFragment), 298);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_HeroOfRoad), 299);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_HeroOfRoad_ChapterInfo), 300);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_HeroOfRoad_ChapterInfo.Country), 301);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_HeroOfRoad_GiveGoods), 302);
			// Sm_ItemChangeLog.ItemPojo (313) and Sm_ItemBag_ItemPojo (308) share the ItemPojo
			// ending. One is nested in a container and the other is a top-level type, so they are
			// distinct keys 5 apart.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_HeroOfRoad.Action), 303);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Heros), 304);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Heros.Action), 305);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_HeroSkillInfo), 306);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ItemBag), 307);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ItemBag_ItemPojo), 308);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ItemBag.Action), 309);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ItemChangeLog), 310);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ItemChangeLog.Action), 311);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ItemChangeLog.ChangeType), 312);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ItemChangeLog.ItemPojo), 313);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Lieutenant), 314);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Lieutenant.Action), 315);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_LifeLong), 316);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_LifeLong.Action), 317);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_LimitGodHero), 318);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_LimitGodHero_IdAndCount), 319);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_LimitGodHero_PlayerTotalInfo), 320);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_LimitGodHero_RankInfo), 321);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_LimitGodHero.Action), 322);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Login_GameServer), 323);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Login_GameServer.Action), 324);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Login_GameServer.Result), 325);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mail), 326);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mail_Attachment_Pojo), 327);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mail_Pojo), 328);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mail_Pojo.MailType), 329);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mail.Action), 330);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Market), 331);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Market.Action), 332);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Marquee), 333);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Marquee.Action), 334);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MarqueePack), 335);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MarqueePack.Action), 336);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRank), 337);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRank_Enemy), 338);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRank_Goods), 339);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRank_HeroIdAndLoc), 340);
			// SM_Mission_Rewards (351), with an upper-case M, sits between Sm_Mission_Pojos (350)
			// and Sm_Mission.Action (352). It is still placed by the case-insensitive order, and
			// because Type identity is case-sensitive it is its own key.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRank_Market), 341);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRank_PlayerInfo), 342);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRank_Resource), 343);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRank_Show_Dif), 344);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRank.Action), 345);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MilitaryRankList), 346);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mission), 347);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mission_Complete), 348);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mission_Pojo), 349);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mission_Pojos), 350);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.SM_Mission_Rewards), 351);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Mission.Action), 352);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MysteryCavern), 353);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MysteryCavern_Total), 354);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_MysteryCavern.Action), 355);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewBarracks), 356);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewBarracks.Action), 357);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewCityHallAffairs), 358);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewCityHallAffairs.Action), 359);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewCityHallAffairsInfo), 360);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewCityHallAffairsQuestion), 361);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewCityHallAffairsRewards), 362);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewCityHallAffairsRewardsInfo), 363);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewPlayerGuides), 364);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NewPlayerGuides.Action), 365);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_NoticeOnlyKey), 366);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_OnlineRewards), 367);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_OnlineRewards_Info), 368);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_OnlineRewards.Action), 369);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Order), 370);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Order_Details), 371);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Order_Details.Status), 372);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Order_NewOrder), 373);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Order.Action), 374);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Payment), 375);
			// Sm_Payment (375) and Sm_PayMent (376), like their request-side counterparts, differ
			// only in case. Their CardInfo siblings (377, 378) and nested Action types (379, 380)
			// alternate between the two spellings.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_PayMent), 376);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Payment_CardInfo), 377);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_PayMent_CardInfo), 378);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Payment.Action), 379);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_PayMent.Action), 380);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_PlainCell), 381);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Player), 382);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Player.Action), 383);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_PlayerUpgrade), 384);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_PlayerUpgrade.Action), 385);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Present), 386);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Present_IdAndCount), 387);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Present.Action), 388);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pve), 389);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pve_Chapter), 390);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pve_IdAndCount), 391);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pve_OnePveRewards), 392);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pve_Stage), 393);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pve.Action), 394);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp), 395);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_AfterBattleGetRewards), 396);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_Battle_Data), 397);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_BattleRankChangeInfo), 398);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_Enemy), 399);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_Goods), 400);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_Hero), 401);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_HeroIdAndLoc), 402);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_Info), 403);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_Market), 404);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_PlayerInfo), 405);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_PostRewards), 406);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_RankInfo), 407);
			// Sm_Residences has two nested types, Action (417) and Action_Res (418), each
			// registered as its own key. Matching on the name Action alone would miss the second.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp_Record), 408);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Pvp.Action), 409);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_RANK), 410);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_RANK.Action), 411);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Reinforce_OneClick), 412);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ReinforceCd), 413);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ReplaceWashAttrsResult), 414);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ResidencePojo), 415);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Residences), 416);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Residences.Action), 417);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Residences.Action_Res), 418);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ResourceBuy), 419);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ResourceBuy_Money), 420);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ResourceBuy.Action), 421);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ResourcePoint), 422);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ResourcePoint.Action), 423);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ResourcePointItem), 424);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_SawmillPojo), 425);
			// Sm_SpecialItemExtInfo.KeyType (436) is the only nested type of Sm_SpecialItemExtInfo
			// listed here. It directly follows its container at 435 because no underscore sibling
			// comes between them.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Sawmills), 426);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Sawmills.Action), 427);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ServerTime), 428);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_ServerTime.Action), 429);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Sigin), 430);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Sigin_IdAndCount), 431);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Sigin.Action), 432);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_SpecialCell), 433);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_SpecialItem), 434);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_SpecialItemExtInfo), 435);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_SpecialItemExtInfo.KeyType), 436);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Storehouse), 437);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Storehouse.Action), 438);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_StorehousePojo), 439);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Tavern), 440);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Tavern_IdAndCount), 441);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Tavern.Action), 442);
			// Sm_Tavern.ResultCode (443) follows Sm_Tavern.Action (442). Among nested types of one
			// container, the order is by their own names.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_Tavern.ResultCode), 443);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower), 444);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower_Battle_Data), 445);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower_BattleResult), 446);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower_Enemy), 447);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower_Goods), 448);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower_Hero), 449);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower_Item), 450);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower_LayerInfo), 451);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower_LayerInfoDetails), 452);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower_Market), 453);
			// Sm_TrialTower.Action (454) comes after all nine underscore-suffixed Sm_TrialTower_*
			// entries (445–453), ten places after its container at 444.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_TrialTower.Action), 454);
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Sm_WashResult), 455);
			// Solider (456) and SoliderInstance (457) come after every Sm_ entry because "So"
			// sorts after "Sm". SoliderInstance closes the list at 457, one below the capacity of
			// 458 set at the top.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.Solider), 456);
			// This is the highest value in use. The next new type should take 458, and the
			// dictionary capacity above should be raised to 459 to keep the count and capacity
			// equal.
			knownTypes.Add(typeof(global::soldaNia.dorlaRia.gameServer.protos.SoliderInstance), 457);
		}
	}
}
