/*
 * Message classes for game-server replies. Each class derives from GTCPMessage, sets msgId in its
 * constructor and overrides ReadFromStream. ReadFromStream deserializes the stream through
 * RecvMessageBuilder.Deserialize into the class's typed body and stores it in the public msg
 * field. msg stays null until ReadFromStream has run. msgId identifies the message code each class
 * handles; NSMSignIn and NSMSanguoRank take theirs from ProtoCodes.Code, and every other class
 * uses a literal.
 */
using System.IO;

namespace soldaNia.dorlaRia.gameServer.protos
{
    public class NSMSignIn : GTCPMessage
    {
        public Sm_Sigin msg;
        public NSMSignIn()
		{
			// Taking the id from the ProtoCodes enum rather than a literal means it follows any
			// change to that enum value.
			msgId = (int)ProtoCodes.Code.SM_SIGIN;
        }

        public override void ReadFromStream(Stream stream)
        {
            // Assigning replaces any earlier msg, so reading a second body into the same instance
            // overwrites the first.
            msg = RecvMessageBuilder.Deserialize<Sm_Sigin>(stream);
        }
    }

    public class NSMResourceBuy : GTCPMessage
    {
        public Sm_ResourceBuy msg;
        public NSMResourceBuy()
		{
            // Literal ids must stay distinct across classes. NSMDiscountAndLimitBuy (581) is
            // declared after NSMLimitGodHero (591), so the order of classes in this file does not
            // follow the ids; check every class before choosing a new one.
            msgId = 421;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_ResourceBuy>(stream);
        }
    }

    public class NSMOnlineRewards : GTCPMessage
    {
        public Sm_OnlineRewards msg;
        public NSMOnlineRewards()
		{
            msgId = 441;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_OnlineRewards>(stream);
        }
    }

    public class NSMLeague : GTCPMessage
    {
        /// <summary>
        /// Class name and body type differ: NSMLeague carries an Sm_Consortia body.
        /// </summary>
        public Sm_Consortia msg;
        public NSMLeague()
		{
            msgId = 431;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_Consortia>(stream);
        }
    }
    public class NSMActivities : GTCPMessage
    {
        public Sm_Activities msg;
        public NSMActivities()
		{
            msgId = 451;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_Activities>(stream);
        }
    }
    public class NSMExchangePackage : GTCPMessage
    {
        /// <summary>
        /// NSMExchangePackage carries an Sm_Present body, not a type named after the class.
        /// </summary>
        public Sm_Present msg;
        public NSMExchangePackage()
		{
            msgId = 411;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_Present>(stream);
        }
    }

    public class NSMCountryBattle : GTCPMessage
    {
        /// <summary>
        /// NSMCountryBattle carries Sm_CountryWar, while NSMPost below carries the related
        /// Sm_CountryWarPost body.
        /// </summary>
        public Sm_CountryWar msg;
        public NSMCountryBattle()
		{
            msgId = 461;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_CountryWar>(stream);
        }
    }
    public class NSMNewBarracks : GTCPMessage
    {
        /// <summary>
        /// No message class uses id 471, so the literal ids jump from 461 to 481 here.
        /// </summary>
        public Sm_NewBarracks msg;
        public NSMNewBarracks()
        {
            msgId = 481;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_NewBarracks>(stream);
        }
    }
    public class NSMAutoBattleScript : GTCPMessage
    {
        public Sm_AutoBattleScript msg;
        public NSMAutoBattleScript()
        {
            msgId = 491;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_AutoBattleScript>(stream);
        }
    }

    public class NSMPost : GTCPMessage
    {
        public Sm_CountryWarPost msg;
        public NSMPost()
		{
            msgId = 501;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_CountryWarPost>(stream);
        }
    }

    public class NSMFunctionSwitch : GTCPMessage
    {
        /// <summary>
        /// The body type is declared as Sm_FuncionSwitch, and that spelling has to be kept for the
        /// generic call below to resolve.
        /// </summary>
        public Sm_FuncionSwitch msg;
        public NSMFunctionSwitch()
        {
            msgId = 511;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_FuncionSwitch>(stream);
        }
    }

    public class NSMPayment : GTCPMessage
    {
        public Sm_Payment msg;
        public NSMPayment()
        {
            // NSMPayment (521) and NSMOrder (531) carry separate payment and order bodies.
            msgId = 521;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_Payment>(stream);
        }
    }

    public class NSMOrder : GTCPMessage
    {
        public Sm_Order msg;
        public NSMOrder()
        {
            msgId = 531;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_Order>(stream);
        }
    }

    public class NSMNewCityHallAffairs : GTCPMessage
    {
        public Sm_NewCityHallAffairs msg;
        public NSMNewCityHallAffairs()
        {
            msgId = 541;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_NewCityHallAffairs>(stream);
        }
    }

    public class NSMNGrab : GTCPMessage
    {
        /// <summary>
        /// NSMNGrab carries an Sm_Grab body.
        /// </summary>
        public Sm_Grab msg;
        public NSMNGrab()
        {
            msgId = 551;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_Grab>(stream);
        }
    }

    public class NSMMysteryCavern : GTCPMessage
    {
        public Sm_MysteryCavern msg;
        public NSMMysteryCavern()
        {
            msgId = 561;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_MysteryCavern>(stream);
        }
    }

    public class NSMLieutenant : GTCPMessage
    {
        public Sm_Lieutenant msg;
        public NSMLieutenant()
        {
            msgId = 571;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_Lieutenant>(stream);
        }
    }

    public class NSMLimitGodHero : GTCPMessage
    {
        public Sm_LimitGodHero msg;
        public NSMLimitGodHero()
        {
            msgId = 591;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_LimitGodHero>(stream);
        }
    }

    public class NSMDiscountAndLimitBuy : GTCPMessage
    {
        public Sm_DiscountAndLimitBuy msg;
        public NSMDiscountAndLimitBuy()
        {
            msgId = 581;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_DiscountAndLimitBuy>(stream);
        }
    }

    public class NSMMilitaryRank : GTCPMessage
    {
        public Sm_MilitaryRank msg;
        public NSMMilitaryRank()
        {
            // 363 and 365 sit apart from the other literal ids, which all end in 1 and run from
            // 411 to 591.
            msgId = 363;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_MilitaryRank>(stream);
        }
    }

    public class NSMLifeLong : GTCPMessage
    {
        public Sm_LifeLong msg;
        public NSMLifeLong()
        {
            msgId = 365;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_LifeLong>(stream);
        }
    }

    public class NSMSanguoRank : GTCPMessage
    {
        public Sm_RANK msg;
        public NSMSanguoRank()
        {
            // Like NSMSignIn, this takes its id from ProtoCodes.Code; the class name differs from
            // its Sm_RANK body type.
            msgId = (int)ProtoCodes.Code.SM_RANK;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_RANK>(stream);
        }
    }
}
