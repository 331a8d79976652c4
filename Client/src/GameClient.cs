/// <summary>
/// Connection to the game server.
/// </summary>
public class GameClient : GTCPClient
{
    private static GameClient _instance;
    public static GameClient Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameClient();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Set from the auth reply; GGameMsgProcess.RequestReconnect reads it from here.
    /// </summary>
    public string playerId;

    protected override void OnConnect()
    {
        GameMain.Instance.OnConnectGameServer();
    }

    protected override void OnConnectSucceed()
    {
        GameMain.Instance.OnConnectGameServerSucceed();
    }

    protected override void OnDisConnect()
    {
        // Unlike ChatClient, a lost game connection is only reported to GameMain; no reconnect
        // starts here.
        GameMain.Instance.OnDisConnectGameServer();
    }

    protected override void OnError(TCPCONNECT_ERROR code)
    {
        // Every error, a failed connect included, is only passed on; no retry starts here.
        GameMain.Instance.OnGameTCPConnectError(code);
    }
}
