/*
 * Persistent runner that drives per-frame client work. GameMain calls Initialize, which clears
 * game data, binds the message processors to each client's message manager and keeps the object
 * across scenes. Each Update handles the back key first; after initialization it runs the network,
 * the hint queue, the update components and the new-player guide inside one try block, so an
 * exception is logged and later frames keep running. Static flags raised by GameMain act as
 * pending login requests, each consumed once its client is CONNECTED, and queued network hints are
 * shown one at a time.
 */
using AlleFen;
using System.Collections.Generic;
using UnityEngine;
using soldaNia.dorlaRia.centerServer.protos;

public class MainMonobehaviour : MonoBehaviour
{
    public static float progress;

    private float realTime;
    protected bool isInitialized = false;

    /// <summary>
    /// Static so GameMain can queue hints without holding this component.
    /// </summary>
    static protected QHList<NetPromptManager.NetWorkHintMessage> hintMessageList = new QHList<NetPromptManager.NetWorkHintMessage>();
    /// <summary>
    /// Seconds left before the next queued hint may be shown.
    /// </summary>
    protected float hintTimeNeed = 0;

    public static bool needLoginCenter = false;
    public static bool needLoginGame = false;
    public static bool needLoginChat = false;
    public static bool sdkLoginSuccess = false;   //是否登录SDK成功

    public static void AddMessage(NetPromptManager.NetWorkHintMessage message)
    {
        hintMessageList.Add(message);
    }
    public static void RemoveMessage(NetPromptManager.NetWorkHintMessage message)
    {
        hintMessageList.Remove(message);
    }

    public void Initialize()
    {
        DataManager.Instance.Clear();
        CenterServerMsgProcess.Instance.Initialize(CenterClient.Instance.messageProcessManager);
        ChatServerMsgProcess.Instance.Initialize(ChatClient.Instance.messageProcessManager);
        // The game logic and game log processors register on the same GameClient message manager.
        GGameMsgProcess.Instance.Initialize(GameClient.Instance.messageProcessManager);
        GGameLogMsgProcess.Instance.Initialize(GameClient.Instance.messageProcessManager);
        LogManager.Instance.Log("Initialize");
        isInitialized = true;
        GameObject.DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
    }

    #region network

    void Update()
    {
        //按下返回键
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (PlatformTool.instance.GetPlatform() == PlatformType.PF_MSDK_YSDK_ANDROID)
            {
                RuntimePlugin.CallFunctionNoReturn("SDKExit");
            }
            else
            {
                // The dialog is shown through the native plugin, with "QuitGame" given as the name
                // of its confirm callback.
                RuntimePlugin.CallFunctionNoReturn("MessageBoxTwo", "退出游戏", "确定要退出游戏么？", "确定", "取消", "QuitGame", string.Empty);
            }
            return;
        }

        if (isInitialized == false)
        {
            return;
        }

        try
        {
            float deltaTime = Time.deltaTime;
            float fixedDeltaTime = Time.fixedDeltaTime;
            // realtimeSinceStartup ignores timeScale; on the first frame realTime is 0, so
            // realDeltaTime equals the whole time since startup.
            float now = Time.realtimeSinceStartup;
            float realDeltaTime = now - realTime;
            realTime = now;

            UpdateNetwork(deltaTime, fixedDeltaTime, realDeltaTime);

            UpdateNetworkMessage(deltaTime, fixedDeltaTime, realDeltaTime);

            UpdateComponentManager.Instance.update(deltaTime, fixedDeltaTime, realDeltaTime);

            NewPlayerGuideManager.Instance.Update();
        }
        catch (System.Exception ex)
        {
            LogManager.Instance.LogError("update() : {0}", ex.ToString());
        }
    }

    protected void UpdateNetworkMessage(float deltaTime, float fixedDeltaTime, float realDeltaTime)
    {
        // Example: with two hints queued and the timer at or below 0, the first shows this frame
        // and the timer becomes 2; the second shows once 2 seconds of scaled deltaTime have
        // passed.
        hintTimeNeed -= deltaTime;
        if (hintMessageList.Count > 0 && hintTimeNeed <= 0)
        {
            MessageBoxOne(hintMessageList[0].title, hintMessageList[0].describe, hintMessageList[0].button, hintMessageList[0].mErrorEvent);
            hintMessageList.RemoveAt(0);
            hintTimeNeed = 2;
        }
    }

    protected void UpdateNetwork(float deltaTime, float fixedDeltaTime, float realDeltaTime)
    {
        NetPromptManager.Instance.Update(deltaTime, fixedDeltaTime, realDeltaTime);

        // NetPromptManager updates even before SDK login, but the login steps and message
        // processing wait for it.
        if (sdkLoginSuccess == false)
        {
            return;
        }

        if (needLoginCenter == true)
        {
            if (CenterClient.Instance.state == CONNECTION_STATE.CONNECTED)
            {
                CenterServerMsgProcess.Instance.RequestAuth(PlatformTool.instance.GetPlatform(), CenterClient.Instance.uid, CenterClient.Instance.SessionId, CenterClient.Instance.areaNumber);
                needLoginCenter = false;
            }
            else if (CenterClient.Instance.state == CONNECTION_STATE.DISCONNECTED)
            {
                // Only the center link is retried here; the game and chat logins just wait until
                // their clients report CONNECTED.
                CenterClient.Instance.ReConnect();
            }
        }
        if (needLoginGame == true)
        {
            if (GameClient.Instance.state == CONNECTION_STATE.CONNECTED)
            {
                // Game and chat logins use the security code that CenterClient holds.
                GGameMsgProcess.Instance.RequestLogin(GameClient.Instance.playerId, CenterClient.Instance.securityCode);
                needLoginGame = false;
            }
        }
        if (needLoginChat == true)
        {
            if (ChatClient.Instance.state == CONNECTION_STATE.CONNECTED)
            {
                ChatServerMsgProcess.Instance.RequestLogin(ChatClient.Instance.playerId, CenterClient.Instance.securityCode);
                needLoginChat = false;
            }
        }

        // Each client handles its received messages before its own Update, and the game and chat
        // processors update after their client.
        CenterClient.Instance.ProcessMessage();
        CenterClient.Instance.Update(deltaTime);

        GameClient.Instance.ProcessMessage();
        GameClient.Instance.Update(deltaTime);
        GGameMsgProcess.Instance.Update(deltaTime);

        ChatClient.Instance.ProcessMessage();
        ChatClient.Instance.Update(deltaTime);
        ChatServerMsgProcess.Instance.Update(deltaTime);
    }
    #endregion

    #region Event

    public void OnApplicationQuit()
    {
        NotifyManager.instance.OnTrigger(NOTIYFY_TYPE.OnApplicationQuit);
    }

    public void OnApplicationFocus(bool focusStatus)
    {
        if (focusStatus)
        {
            NotifyManager.instance.OnTrigger(NOTIYFY_TYPE.OnApplicationFocus);
        }
        else
        {
            NotifyManager.instance.OnTrigger(NOTIYFY_TYPE.OnApplicationLosingFocus);
        }
    }

    #endregion Event

    #region Utility

    public static void MessageBoxOne(string title, string message, string ok, SecondConfirmData.ButtonDele callOk)
    {
        // A single button with resource type NONE and amount 0, so it costs nothing and only runs
        // callOk.
        SecondConfirmData.ButtonData okdata = new SecondConfirmData.ButtonData(RESOURCE_TYPE.NONE, ok, 0, callOk);
        
        SecondConfirmData confirmdata = new SecondConfirmData(title, message, new SecondConfirmData.ButtonData[] { okdata });
        // Marks the window as a network prompt for UIManager.
        confirmdata.isNetPrompt = true;
        UIManager.Instance.OpenSecondConfirmWindow(confirmdata);
    }

    public static void MessageBoxTwo(string title, string message, string ok, string cancle, SecondConfirmData.ButtonDele callOk, SecondConfirmData.ButtonDele callCancle)
    {
        SecondConfirmData.ButtonData okdata = new SecondConfirmData.ButtonData(RESOURCE_TYPE.NONE, ok, 0, callOk);
        SecondConfirmData.ButtonData cancledata = new SecondConfirmData.ButtonData(RESOURCE_TYPE.NONE, cancle, 0, callCancle);
        
        SecondConfirmData confirmdata = new SecondConfirmData(title, message, new SecondConfirmData.ButtonData[] { okdata, cancledata });
        confirmdata.isNetPrompt = true;
        UIManager.Instance.OpenSecondConfirmWindow(confirmdata);
    }


    public static void StartBattle(string jsonString)
    {
        SceneManager.Instance.StartBattleWar(jsonString);
    }

    #endregion Utility
}
