/// <summary>
/// Connection to the chat server. A lost connection is reconnected at once (GameMain.ReConnectChatServer).
/// </summary>
public class ChatClient : GTCPClient
{
    private static ChatClient _instance;
    public static ChatClient Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ChatClient();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Set from the auth reply; ChatServerMsgProcess reads it from here for Cm_Reconnect.
    /// </summary>
    public string playerId;

    protected override void OnConnect()
    {
        GameMain.Instance.OnConnectChatServer();
    }

    protected override void OnConnectSucceed()
    {
        GameMain.Instance.OnConnectChatServerSucceed();
    }

    protected override void OnDisConnect()
    {
        GameMain.Instance.OnDisConnectChatServer();
        // Runs after OnDisConnectChatServer, so GameMain hears of the loss before the reconnect
        // begins.
        GameMain.Instance.ReConnectChatServer("Server Disconnect");
    }

    protected override void OnError(TCPCONNECT_ERROR code)
    {
        GameMain.Instance.OnChatTCPConnectError(code);
        // A failed connect is not retried here; ChatServerMsgProcess.Update retries it while a
        // reconnect is pending. Send and receive errors reconnect at once, with the error's name
        // as the reason.
        if (code != TCPCONNECT_ERROR.CONNECT_FAIL)
        {
            GameMain.Instance.ReConnectChatServer(code.ToString());
        }
    }
}
