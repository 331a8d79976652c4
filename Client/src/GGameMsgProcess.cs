/*
 * Routes game-server traffic: requests are built here and sent through GameClient, and incoming
 * messages either update DataManager or go to listeners. Initialize registers every GTCPMessage
 * subclass in the NSMSignIn namespace for plain forwarding, then registers six handlers of their
 * own. Four of them store their payload in DataManager first and then forward, so a listener added
 * with AddMsgNotify finds fresh data. The login and reconnect replies steer the session instead: a
 * failed login disconnects, a lost session starts auth again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AlleFen;
using qh.lib.network.protos;
using soldaNia.dorlaRia.gameServer.protos;

/// <summary>
/// Requests to the game server and its replies. Every received wrapper of the gameServer
/// namespace goes to the handlers added with AddMsgNotify for its id.
/// </summary>
public class GGameMsgProcess
{
    private static GGameMsgProcess _instance;
    public static GGameMsgProcess Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GGameMsgProcess();
            }
            return _instance;
        }
    }

    public delegate void MsgNotify(GTCPMessage msg);

    /// <summary>
    /// One multicast delegate per message id; QHDictionary keeps the ids in first-add order.
    /// </summary>
    protected QHDictionary<int, MsgNotify> notifyList = new QHDictionary<int, MsgNotify>();

    public void Initialize(MessageProcessManager manager)
    {
        // The wrappers of this namespace: NSMSignIn.cs, NSMResourcePoint.cs, NSMHeros.cs, ...
        foreach (System.Type type in typeof(NSMSignIn).Assembly.GetTypes())
        {
            // Matches by the namespace string and by inheritance, so wrappers from other
            // namespaces are skipped.
            if (type.Namespace == typeof(NSMSignIn).Namespace && type.IsSubclassOf(typeof(GTCPMessage)))
            {
                // The foreach variable is fresh in each iteration in C# 5 and later, so each
                // lambda builds its own type.
                manager.Register(() => (GTCPMessage)Activator.CreateInstance(type), OnNotify);
            }
        }
        manager.Register(() => new NSMResourcePoint(), OnResourcePoint);
        manager.Register(() => new NSMSanguoRank(), OnRank);
        manager.Register(() => new NSMHeros(), OnHeros);
        manager.Register(() => new NSMessage<Sm_ItemBag>((int)Sm_MsgType.ItemBag), OnItemBag);
        manager.Register(() => new NSMessage<Sm_Login_GameServer>((int)Sm_MsgType.Login_GameServer), OnLogin);
        manager.Register(() => new NSMessage<Sm_Reconnect>((int)Sm_MsgType.Reconnect), OnReconnect);
    }

    public void AddMsgNotify(int msgId, MsgNotify handler)
    {
        // Combines with any handler already stored: adding A then B makes both run on each message
        // of that id, A first.
        notifyList[msgId] = notifyList.ContainsKey(msgId) ? notifyList[msgId] + handler : handler;
    }

    public void DeleteMsgNotify(int msgId, MsgNotify handler)
    {
        if (notifyList.ContainsKey(msgId))
        {
            // Removing the last handler leaves a null delegate under the id rather than dropping
            // the key; OnNotify checks for that null.
            notifyList[msgId] -= handler;
        }
    }

    public void Update(float deltaTime)
    {
        // Nothing is timed on the game server's side: the client sends the heartbeat.
    }

    public void RequestLogin(string playerId, string securityCode)
    {
        // The game login uses the SYNC action; its reply fills DataManager and calls
        // GameMain.OnLoginSucced.
        Cm_Login_GameServer msg = new Cm_Login_GameServer { action = Cm_Login_GameServer.Action.SYNC, playerId = playerId, securityCode = securityCode };
        GameClient.Instance.Send((int)ProtoCodes.Code.CM_LOGIN_GAMESERVER, msg);
    }

    public void RequestReconnect()
    {
        Cm_Reconnect msg = new Cm_Reconnect { action = Cm_Reconnect.Action.RECONNECT, playerId = GameClient.Instance.playerId, securityCode = CenterClient.Instance.securityCode };
        GameClient.Instance.Send(2, msg);
    }

    public void RequestOneKeyEquip(int heroId, List<int> itemIds)
    {
        // All four hero actions share one Cm_Heros shape; itemIds is null for every action but
        // one-key equip.
        RequestHero(Cm_Heros.Action.ONEKEY_EQUIP, heroId, itemIds);
    }

    public void RequestOneKeyDrop(int heroId)
    {
        RequestHero(Cm_Heros.Action.ONEKEY_DROP, heroId, null);
    }

    public void RequestUpGradeHero(int heroTableId)
    {
        RequestHero(Cm_Heros.Action.UPGRADE, heroTableId, null);
    }

    public void RequestLevelUpHero(int heroTableId)
    {
        RequestHero(Cm_Heros.Action.LEVELUP, heroTableId, null);
    }

    protected void RequestHero(Cm_Heros.Action action, int heroId, List<int> itemIds)
    {
        Cm_Heros msg = new Cm_Heros { action = action, heroId = heroId, itemIds = itemIds };
        GameClient.Instance.Send((int)ProtoCodes.Code.CM_HEROS, msg);
    }

    public void RequestRank()
    {
        GameClient.Instance.Send((int)ProtoCodes.Code.CM_RANK, new Cm_RANK());
    }

    public void RequestMarquee(string content)
    {
        // Content goes as UTF-8 bytes, the encoding CommonVariable.GetStringByBuffer reads back.
        Cm_Marquee msg = new Cm_Marquee { action = Cm_Marquee.Action.SEND, outerRealmId = CenterClient.Instance.areaNumber, content = Encoding.UTF8.GetBytes(content) };
        GameClient.Instance.Send((int)ProtoCodes.Code.CM_MARQUEE, msg);
    }

    protected void OnNotify(GTCPMessage msg)
    {
        // Ids with no listener, or whose listeners were all removed, are ignored.
        if (notifyList.ContainsKey(msg.msgId) && notifyList[msg.msgId] != null)
        {
            notifyList[msg.msgId](msg);
        }
    }

    // The handlers read the amounts from DataManager.
    protected void OnResourcePoint(GTCPMessage msg)
    {
        // Stored before forwarding, an order OnRank, OnHeros and OnItemBag keep too.
        DataManager.Instance.data_playerResource.SetData(((NSMResourcePoint)msg).msg);
        OnNotify(msg);
    }

    protected void OnRank(GTCPMessage msg)
    {
        DataManager.Instance.data_SanguoRank.SetData(((NSMSanguoRank)msg).msg);
        OnNotify(msg);
    }

    protected void OnHeros(GTCPMessage msg)
    {
        DataManager.Instance.data_HeroTeam.SetData(((NSMHeros)msg).msg);
        OnNotify(msg);
    }

    protected void OnItemBag(GTCPMessage msg)
    {
        DataManager.Instance.data_itemBag.SetData(((NSMessage<Sm_ItemBag>)msg).msg);
        OnNotify(msg);
    }

    protected void OnLogin(GTCPMessage message)
    {
        Sm_Login_GameServer msg = ((NSMessage<Sm_Login_GameServer>)message).msg;
        // On failure DataManager is left untouched and GameMain.Disconect runs before the prompt.
        if (msg.result != Sm_Login_GameServer.Result.SUCCESS)
        {
            LogManager.Instance.LogError("Game login failed: {0}", msg.result);
            GameMain.Disconect();
            UIManager.Instance.PushPrompt(LanguageManager.GetValue("SDK.Message_LoginFailed"));
            return;
        }
        // Only these fields of the reply are copied; data_player is written in place, not
        // replaced.
        DataManager.Instance.serverTime = msg.serverTime;
        SData_Player player = DataManager.Instance.data_player;
        player.id = msg.playerId;
        player.name = msg.name;
        player.level = msg.level;
        player.vipLevel = msg.vipLevel;
        // Called after the player data is set, so code run by OnLoginSucced can read it.
        GameMain.OnLoginSucced();
    }

    protected void OnReconnect(GTCPMessage message)
    {
        Sm_Reconnect msg = ((NSMessage<Sm_Reconnect>)message).msg;
        LogManager.Instance.Log("Game reconnect: {0}", msg.result);
        // The server no longer knows the session: auth again, which logs in to game and chat anew.
        if (msg.result != Sm_Reconnect.Result.SUCCESS)
        {
            MainMonobehaviour.needLoginCenter = true;
        }
    }
}
