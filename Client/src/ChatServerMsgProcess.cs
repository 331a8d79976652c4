/*
 * Sends chat-server login and reconnect requests and logs their replies. A reconnect is not sent
 * at once: RequestReconnect raises a flag, and Update, called with the frame time, sends
 * Cm_Reconnect once ChatClient reports CONNECTED, retrying a failed connection meanwhile. A failed
 * reconnect reply falls back to a full login through MainMonobehaviour's flag.
 */
using qh.lib.network.protos;
using soldaNia.dorlaRia.chatServer.protos;

/// <summary>
/// Requests to the chat server and its replies: login and reconnect.
/// </summary>
public class ChatServerMsgProcess
{
    private static ChatServerMsgProcess _instance;
    public static ChatServerMsgProcess Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ChatServerMsgProcess();
            }
            return _instance;
        }
    }

    // A reconnect waits for the connection; a failed connect is retried every 5 s meanwhile.
    protected bool needReconnect = false;
    protected float retryTime = 0;

    public void Initialize(MessageProcessManager manager)
    {
        manager.Register(() => new NSMessage<Sm_Login_ChatServer>((int)ProtoCodes.Code.SM_LOGIN_CHATSERVER), OnLogin);
        manager.Register(() => new NSMessage<Sm_Reconnect>(3), OnReconnect);
    }

    public void RequestLogin(string playerId, string securityCode)
    {
        Cm_Login_ChatServer msg = new Cm_Login_ChatServer { action = Cm_Login_ChatServer.Action.LOGIN, playerId = playerId, securityCode = securityCode };
        ChatClient.Instance.Send((int)ProtoCodes.Code.CM_LOGIN_CHATSERVER, msg);
    }

    public void RequestReconnect()
    {
        // Only sets the flag, so calling it twice before Update runs still sends one request.
        needReconnect = true;
    }

    public void Update(float deltaTime)
    {
        if (!needReconnect)
        {
            return;
        }
        // The flag is cleared only on the send, so through CONNECTING and DISCONNECTED Update just
        // waits.
        if (ChatClient.Instance.state == CONNECTION_STATE.CONNECTED)
        {
            needReconnect = false;
            // Credentials come from two clients: the player id on ChatClient, the security code on
            // CenterClient.
            Cm_Reconnect msg = new Cm_Reconnect { action = Cm_Reconnect.Action.RECONNECT, playerId = ChatClient.Instance.playerId, securityCode = CenterClient.Instance.securityCode };
            ChatClient.Instance.Send(2, msg);
        }
        else if (ChatClient.Instance.state == CONNECTION_STATE.CONNECTFAIL)
        {
            // The timer counts down only in CONNECTFAIL frames, since each ReConnect switches the
            // state to CONNECTING. retryTime starts at 0, so the first failure reconnects at once
            // and later ones wait 5 s, about 300 frames at 60 fps.
            retryTime -= deltaTime;
            if (retryTime <= 0)
            {
                retryTime = 5;
                ChatClient.Instance.ReConnect();
            }
        }
    }

    protected void OnLogin(GTCPMessage message)
    {
        LogManager.Instance.Log("Chat login: {0}", ((NSMessage<Sm_Login_ChatServer>)message).msg.result);
    }

    protected void OnReconnect(GTCPMessage message)
    {
        Sm_Reconnect msg = ((NSMessage<Sm_Reconnect>)message).msg;
        LogManager.Instance.Log("Chat reconnect: {0}", msg.result);
        // Logs in again; a session the server lost comes back with the game server's (GGameMsgProcess.OnReconnect).
        if (msg.result != Sm_Reconnect.Result.SUCCESS)
        {
            MainMonobehaviour.needLoginChat = true;
        }
    }
}
