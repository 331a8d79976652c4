/// <summary>
/// Connection to the center server: auth, register and account binding.
/// </summary>
public class CenterClient : GTCPClient
{
    private static CenterClient _instance;
    public static CenterClient Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new CenterClient();
            }
            return _instance;
        }
    }

    public string uid;
    public string SessionId;
    public bool isVisitor;
    public int areaNumber;
    public string sdkId;
    // From the auth reply; the game and chat logins carry it.
    public string securityCode;

    protected override void OnConnect()
    {
        GameMain.Instance.OnConnectCenterServer();
    }

    protected override void OnConnectSucceed()
    {
        GameMain.Instance.OnConnectCenterServerSucceed();
    }

    protected override void OnDisConnect()
    {
        GameMain.Instance.OnDisConnectCenterServer();
    }

    protected override void OnError(TCPCONNECT_ERROR code)
    {
        GameMain.Instance.OnCenterTCPConnectError(code);
    }
}
