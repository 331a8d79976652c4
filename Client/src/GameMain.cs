/*
 * Drives client startup and the lifetime of the three server connections. CheckAndDownload stores
 * the center address and runs ResourceDownload; its completion callback calls GameStart, which
 * sets the frame rate, lets RuntimeConfig override platform, branch and center address, and then,
 * in a persistent coroutine, initializes the UI and loads the LOGIN scene. StartConnection fills
 * in CenterClient's session and raises static MainMonobehaviour flags, so that runner's per-frame
 * update authenticates once the socket reports CONNECTED; Disconect lowers those flags and closes
 * all three clients. The instance methods are connection event handlers that add and remove
 * connecting prompts keyed by the flag strings below, and on game-server loss they queue a retry
 * dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using soldaNia.dorlaRia.centerServer.protos;

public class GameMain
{
    public static GAMESTATE State;

    /// <summary>
    /// Created on first access by Instance; GameMain is a plain class, not a component, so it is
    /// built with new rather than added to a GameObject.
    /// </summary>
    protected static GameMain _instance;
    private MonoBehaviour _mainDontDestroyMonoBehaviour;
    private MonoBehaviour _mainMonoBehaviour;

    public static string centerServerIp = string.Empty;
    public static int centerServerPort = 0;
    public static string serverName;

    public static GameMain Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameMain();
            }
            return _instance;
        }
    }

    /// <summary>
    /// On first access, builds a GameObject that survives scene loads, attaches MainMonobehaviour
    /// by name through CodeDynamicManager, and fetches the component by that same name; GameStart
    /// reaches MainMonobehaviour.Initialize through this property.
    /// </summary>
    public MonoBehaviour mainDontDestroyMonoBehaviour
    {
        get
        {
            if (_mainDontDestroyMonoBehaviour == null)
            {
                var go = new GameObject("MainDontDestroyMonoBehaviour");
                GameObject.DontDestroyOnLoad(go);
                CodeDynamicManager.Instance.AddScript(go, "MainMonobehaviour");
                _mainDontDestroyMonoBehaviour = go.GetComponent("MainMonobehaviour") as MonoBehaviour;
            }
            return _mainDontDestroyMonoBehaviour;
        }
    }

    // Unity adds no bare MonoBehaviour, so the scene's runner is this empty subclass.
    class SceneMonoBehaviour : MonoBehaviour
    {
    }

    /// <summary>
    /// Unlike the persistent runner, this object is not marked DontDestroyOnLoad, so a scene change
    /// destroys it; Unity's null check then reports the destroyed component as null, and the next
    /// access builds a fresh one.
    /// </summary>
    public MonoBehaviour mainMonoBehaviour
    {
        get
        {
            if (_mainMonoBehaviour == null)
            {
                var go = new GameObject("MainMonoBehaviour");
                _mainMonoBehaviour = go.AddComponent<SceneMonoBehaviour>();
            }
            return _mainMonoBehaviour;
        }
    }

    //检查更新
    public static void CheckAndDownload(string centerServerIp, int centerServerPort)
    {
        // Kept in statics because the download completion callback, endCheck, takes no arguments
        // and reads them back from here.
        GameMain.centerServerIp = centerServerIp;
        GameMain.centerServerPort = centerServerPort;
        LogManager.Instance.Log("StartCheck");
        ResourceDownload.StartDownload(new ResourceDownload.EndEvent(endCheck));
    }

    public static void endCheck() {
        GameStart(centerServerIp, centerServerPort);
    }

    public static void GameStart(string centerServerIp, int centerServerPort)
    {
        LogManager.Instance.Log("GameStart");
        Application.targetFrameRate = 60;
        
        PluginNotify.Instance.Initialize();
        // Invoke by name with zero delay runs MainMonobehaviour.Initialize through Unity's
        // scheduler rather than as a direct call, and creates the persistent runner on first use.
        Instance.mainDontDestroyMonoBehaviour.Invoke("Initialize", 0);

        //获取平台
        int platform = RuntimeConfig.GetInt("Platform", 1);
        // RuntimeConfig values win over the caller's: platform defaults to 1 and branch to -1,
        // while the center IP and port default to the arguments.
        int branch = RuntimeConfig.GetInt("Branch", -1);
        string centerip = RuntimeConfig.GetString("CenterIP", centerServerIp);
        int centerport = RuntimeConfig.GetInt("CenterPort", centerServerPort);
        //初始化平台环境
        PlatformTool.instance.InitPlatform((PlatformType)platform, branch);
        PlatformTool.instance.centerIP = centerip;
        PlatformTool.instance.centerPort = centerport;
        
        LogManager.Instance.Log(string.Format("platform = {0}, branch = {1}, centerIP = {2}, centerPort = {3}", platform, branch, centerip, centerport));

        // Started on the persistent runner so the coroutine keeps going while the scene changes to
        // LOGIN.
        Common.StartDontDestroyCoroutine(OnStartNotice());
    }

    public static IEnumerator OnStartNotice()
    {
        // Waiting on UI initialization first ensures the login scene has UIManager ready when it
        // loads.
        yield return Common.StartDontDestroyCoroutine(UIManager.Instance.Initialize());
        yield return SceneManager.Instance.ChangeScene(SCENETYPE.LOGIN);
        yield break;
    }
    /// <summary>
    /// 建立网络连接
    /// </summary>
    public static void StartConnection(string centerServerIp, int centerServerPort, string uid, string SessionId, int areaNumber, bool isGuest)
    {
        // These must be set before the flags below, because MainMonobehaviour.UpdateNetwork reads
        // uid, SessionId and areaNumber when it sends RequestAuth.
        CenterClient.Instance.uid = uid;
        CenterClient.Instance.SessionId = SessionId;
        CenterClient.Instance.isVisitor = isGuest;
        CenterClient.Instance.areaNumber = areaNumber;

        LogManager.Instance.Log(string.Format("GameMain.StartConnection CenterClient.Instance.Connect({0},{1})",centerServerIp,centerServerPort));
        CenterClient.Instance.Connect(centerServerIp, centerServerPort);

        // With both flags raised, each frame either sends the auth request once CenterClient is
        // CONNECTED or calls ReConnect while it is DISCONNECTED.
        MainMonobehaviour.sdkLoginSuccess = true;
        MainMonobehaviour.needLoginCenter = true;
    }

    public static void Disconect()
    {
        // The flags are cleared before the clients disconnect so the next UpdateNetwork neither
        // retries the center connection nor sends login requests.
        MainMonobehaviour.sdkLoginSuccess = false;
        MainMonobehaviour.needLoginCenter = false;
        MainMonobehaviour.needLoginGame = false;
        MainMonobehaviour.needLoginChat = false;
        CenterClient.Instance.Disconnect();
        GameClient.Instance.Disconnect();
        ChatClient.Instance.Disconnect();
    }

    public static void OnLoginSucced()
    {
        //登入游戏完成
        SceneManager.Instance.ChangeSceneToCityMain();
        // Reads the player id from DataManager, so the login reply must already have filled
        // data_player.
        PlatformTool.instance.LogLoginSuccess(DataManager.Instance.data_player.id);
        PlatformTool.instance.DataLog2("EnterServer", new object[] { serverName });
        YijieSdkPlugin.GetInstance().tdat_onLogin(CenterClient.Instance.uid);
    }

    public static void LogOut()
    {
        // Logs out of the native SDK, drops all connections, then returns to the
        // check-and-download scene.
        RuntimePlugin.CallFunctionNoReturn("Logout");
        Disconect();
        SceneManager.Instance.ChangeScene(SCENETYPE.CHECKANDDOWNLOAD);
    }

    #region NetworkwithMessage

    public void OnConnectCenterServer()
    {
        NetPromptManager.Instance.AddConnectingPrompt(flagString_ConnectingCenter);
    }
    public void OnConnectCenterServerSucceed()
    {
        // If a register request was still waiting when the center link came back, the registration
        // is restarted before the connecting prompt is removed.
        if (NetPromptManager.Instance.HasConnectingPrompt("CenterServer.RequestRegister"))
        {
            CenterServerMsgProcess.Instance.ReStartRegister(null);
        }
        NetPromptManager.Instance.RemoveConnectingPrompt(flagString_ConnectingCenter);
    }
    public void OnDisConnectCenterServer()
    {
        NetPromptManager.Instance.RemoveConnectingPrompt(flagString_ConnectingCenter);
        NetPromptManager.ClearMsgTriggerPrompt(NetPromptManager.NetProtoTrigger.SERVER_TYPE.CENTER);
    }
    /// <summary>
    /// Maps the error code to readable text; any code not listed leaves the text empty. The same
    /// mapping appears in the chat and game handlers.
    /// </summary>
    public void OnCenterTCPConnectError(TCPCONNECT_ERROR code)
    {
        NetPromptManager.Instance.RemoveConnectingPrompt(flagString_ConnectingCenter);
        string error = string.Empty;
        switch (code)
        {
            case TCPCONNECT_ERROR.CONNECT_FAIL: error = "Connect Failed"; break;
            case TCPCONNECT_ERROR.SERVER_DISCONNECT: error = "Server Disconnect"; break;
            case TCPCONNECT_ERROR.SEND_ERROR: error = "Send Error"; break;
            case TCPCONNECT_ERROR.RECV_ERROR: error = "Receive Error"; break;
        }
        LogManager.Instance.Log("CenterConnect Error = {0}","Error:" + error);
    }

    public void OnConnectChatServer()
    {
        NetPromptManager.Instance.AddConnectingPrompt(flagString_ConnectingChat);
    }
    public void OnConnectChatServerSucceed()
    {
        NetPromptManager.Instance.RemoveConnectingPrompt(flagString_ConnectingChat);
    }
    public void OnDisConnectChatServer()
    {
        NetPromptManager.Instance.RemoveConnectingPrompt(flagString_ConnectingChat);
        NetPromptManager.ClearMsgTriggerPrompt(NetPromptManager.NetProtoTrigger.SERVER_TYPE.CHAT);
    }
    public void OnChatTCPConnectError(TCPCONNECT_ERROR code)
    {
        NetPromptManager.Instance.RemoveConnectingPrompt(flagString_ConnectingChat);

        string error = string.Empty;
        switch (code)
        {
            case TCPCONNECT_ERROR.CONNECT_FAIL: error = "Connect Failed"; break;
            case TCPCONNECT_ERROR.SERVER_DISCONNECT: error = "Server Disconnect"; break;
            case TCPCONNECT_ERROR.SEND_ERROR: error = "Send Error"; break;
            case TCPCONNECT_ERROR.RECV_ERROR: error = "Receive Error"; break;
        }
        LogManager.Instance.LogError("OnChatTCPConnectError {0}", error);
    }
    /// <summary>
    /// Reconnects the chat socket and at once sends a reconnect request through
    /// ChatServerMsgProcess.
    /// </summary>
    public void ReConnectChatServer(string error)
    {
        OnReConnectChatServer();
    }
    protected void OnReConnectChatServer(params object[] objs)
    {
        ChatClient.Instance.ReConnect();
        ChatServerMsgProcess.Instance.RequestReconnect();
    }

    public void OnConnectGameServer()
    {
        NetPromptManager.Instance.AddConnectingPrompt(flagString_ConnectingGame);
    }
    /// <summary>
    /// reconnectingGameServer is raised only by ReConnectGameServer, so only a connection made
    /// after a retry dialog sends RequestReconnect; the flag is cleared first so the request goes
    /// out once.
    /// </summary>
    public void OnConnectGameServerSucceed()
    {
        NetPromptManager.Instance.RemoveConnectingPrompt(flagString_ConnectingGame);
        if (reconnectingGameServer)
        {
            reconnectingGameServer = false;
            GGameMsgProcess.Instance.RequestReconnect();
        }
    }
    /// <summary>
    /// A plain disconnect is reported as CONNECT_FAIL, so every game-server loss ends in the retry
    /// dialog.
    /// </summary>
    public void OnDisConnectGameServer()
    {
        NetPromptManager.Instance.RemoveConnectingPrompt(flagString_ConnectingGame);
        NetPromptManager.Instance.Initialize();
        NetPromptManager.ClearMsgTriggerPrompt(NetPromptManager.NetProtoTrigger.SERVER_TYPE.GAME);

        OnGameTCPConnectError(TCPCONNECT_ERROR.CONNECT_FAIL);
    }
    public void OnGameTCPConnectError(TCPCONNECT_ERROR code)
    {
        NetPromptManager.Instance.Initialize();
        string error = string.Empty;
        switch (code)
        {
            case TCPCONNECT_ERROR.CONNECT_FAIL: error = "Connect Failed"; break;
            case TCPCONNECT_ERROR.SERVER_DISCONNECT: error = "Server Disconnect"; break;
            case TCPCONNECT_ERROR.SEND_ERROR: error = "Send Error"; break;
            case TCPCONNECT_ERROR.RECV_ERROR: error = "Receive Error"; break;
        }
        // A battle cannot go on without the game server, so the client returns to the city scene
        // before prompting.
        if (SceneManager.Instance.IsBattleScene)
        {
            SceneManager.Instance.ChangeSceneToCityMain();
        }
        ReConnectGameServer(error);
    }
    /// <summary>
    /// Marks the next successful connection as a reconnect, builds a localized dialog with English
    /// fallbacks, and queues it with MainMonobehaviour, which shows queued hints at most one every
    /// 2 seconds; the error is also reported to TDAccount.
    /// </summary>
    public void ReConnectGameServer(string error)
    {
        reconnectingGameServer = true;

        LogManager.Instance.LogError("断开连接 错误:{0}", error);
        string title = RuntimeLanguageConfig.GetString(RuntimeLanguageConfig.TITLE_CONNECTERROR, "ConnectError");
        string describe = RuntimeLanguageConfig.GetString(RuntimeLanguageConfig.TEXT_CONNECTERROR, "Exception = " + error);
        string button = RuntimeLanguageConfig.GetString(RuntimeLanguageConfig.BUTTON_CONNECTERROR, "Retry");
        // The dialog's button runs OnReConnectGameServer, so the retry happens only when the
        // player presses it.
        NetPromptManager.NetWorkHintMessage message = new NetPromptManager.NetWorkHintMessage(title, describe, button, OnReConnectGameServer);

        MainMonobehaviour.AddMessage(message);

        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic.Add("error", error);
        TDAccount.instance.onEvent(TDAccount.AID_GAMECONNECT_ERROR, dic);
    }
    protected void OnReConnectGameServer(params object[] objs)
    {
        GameClient.Instance.ReConnect();
    }

    #endregion NetworkwithMessage

    #region network

    /// <summary>
    /// Keys shared by the Add, Has and Remove calls on NetPromptManager; each server uses its own
    /// key.
    /// </summary>
    protected string flagString_ConnectingCenter = "ConnectingCenter";
    protected string flagString_ConnectingChat = "ConnectingChat";
    protected string flagString_ConnectingGame = "ConnectingGame";

    protected bool reconnectingGameServer = false;

    #endregion network

}
