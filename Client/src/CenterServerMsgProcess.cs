/*
 * Builds center-server requests and handles the two replies it registers, SM_AUTH and SM_REGISTER.
 * RequestAuth and RequestBindAccount both send Cm_Auth and differ only in action and fields, and
 * the reply's action picks the branch in OnAuth. A successful auth stores the security code and
 * player id, starts the game and chat connections and raises flags that MainMonobehaviour acts on
 * later. Registration keeps its message so the same request can be sent again.
 */
using soldaNia.dorlaRia.centerServer.protos;
using UnityEngine;

/// <summary>
/// Requests to the center server and its replies: auth (which hands over the game and chat
/// servers), register and the binding of a visitor account.
/// </summary>
public class CenterServerMsgProcess
{
    private static CenterServerMsgProcess _instance;
    public static CenterServerMsgProcess Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new CenterServerMsgProcess();
            }
            return _instance;
        }
    }

    // The last register request, sent again by ReStartRegister.
    protected Cm_Register registerMsg;

    public void Initialize(MessageProcessManager manager)
    {
        // Replies are matched by protocol code; each lambda builds the typed wrapper that OnAuth
        // and OnRegister cast back.
        manager.Register(() => new NSMessage<Sm_Auth>((int)ProtoCodes.Code.SM_AUTH), OnAuth);
        manager.Register(() => new NSMessage<Sm_Register>((int)ProtoCodes.Code.SM_REGISTER), OnRegister);
    }

    public void RequestAuth(PlatformType platform, string uid, string sessionId, int areaNumber)
    {
        Cm_Auth msg = new Cm_Auth { action = Cm_Auth.Action.AUTH, platform = platform, uid = uid, session = sessionId, area = areaNumber };
        CenterClient.Instance.Send((int)ProtoCodes.Code.CM_AUTH, msg);
    }

    public void RequestBindAccount(PlatformType platform, string newSessionId, string visitorSessionId, string newUid, string visitorUid)
    {
        Cm_Auth msg = new Cm_Auth { action = Cm_Auth.Action.BIND_ACCOUNT, platform = platform, uid = newUid, session = newSessionId, visitorUid = visitorUid, visitorSession = visitorSessionId };
        CenterClient.Instance.Send((int)ProtoCodes.Code.CM_AUTH, msg);
    }

    public void RequestRegister(string name, Cm_Register.Sex sex)
    {
        // Kept in a field rather than a local so ReStartRegister can resend the same name and sex.
        registerMsg = new Cm_Register { action = Cm_Register.Action.REGISTER, name = name, sex = sex };
        // The prompt stays until the reply; GameMain sends the request again if the center reconnects meanwhile.
        NetPromptManager.Instance.AddConnectingPrompt("CenterServer.RequestRegister");
        // The first send takes the same path as a resend; objs is never read.
        ReStartRegister(null);
    }

    public void ReStartRegister(params object[] objs)
    {
        // Send drops the message with a warning while the center is not connected, so a resend
        // only counts once the connection is back.
        CenterClient.Instance.Send((int)ProtoCodes.Code.CM_REGISTER, registerMsg);
    }

    protected void OnAuth(GTCPMessage message)
    {
        Sm_Auth msg = ((NSMessage<Sm_Auth>)message).msg;
        // Bind replies carry no servers: they go to the login screen and leave before the auth
        // checks below.
        if (msg.action == Sm_Auth.Action.BIND_ACCOUNT)
        {
            YijieLogin login = Object.FindObjectOfType<YijieLogin>();
            if (msg.result == Sm_Auth.Result.SUCCESS)
            {
                login.OnBindSuccess(msg.resultCode);
            }
            else
            {
                login.OnBindFail(msg.resultCode);
            }
            return;
        }
        // A failed auth drops the connection and tells the player; no game or chat connection is
        // opened.
        if (msg.result != Sm_Auth.Result.SUCCESS)
        {
            LogManager.Instance.LogError("Auth failed: {0}", msg.resultCode);
            GameMain.Disconect();
            UIManager.Instance.PushPrompt(LanguageManager.GetValue("SDK.Message_LoginFailed"));
            return;
        }
        // Stored on CenterClient because the game and chat reconnect requests read it from there.
        CenterClient.Instance.securityCode = msg.securityCode;
        GameClient.Instance.playerId = msg.playerId;
        ChatClient.Instance.playerId = msg.playerId;
        // Connect only starts a background attempt and returns, so neither server can be sent to
        // yet.
        GameClient.Instance.Connect(msg.gameIp, msg.gamePort);
        ChatClient.Instance.Connect(msg.chatIp, msg.chatPort);
        // MainMonobehaviour sends both logins once the connections are up.
        MainMonobehaviour.needLoginGame = true;
        MainMonobehaviour.needLoginChat = true;
    }

    protected void OnRegister(GTCPMessage message)
    {
        Sm_Register msg = ((NSMessage<Sm_Register>)message).msg;
        // Removed whatever the result, so a failed register does not leave the prompt up.
        NetPromptManager.Instance.RemoveConnectingPrompt("CenterServer.RequestRegister");
        LogManager.Instance.Log("Register: {0}", msg.result);
        if (msg.result == Sm_Register.Result.SUCCESS)
        {
            // Auth again on the open connection, now with a player.
            MainMonobehaviour.needLoginCenter = true;
        }
    }
}
