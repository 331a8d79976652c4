/// <summary>
/// The game server's log messages. The client handles none of them, so nothing is registered.
/// </summary>
public class GGameLogMsgProcess
{
    private static GGameLogMsgProcess _instance;
    public static GGameLogMsgProcess Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GGameLogMsgProcess();
            }
            return _instance;
        }
    }

    public void Initialize(MessageProcessManager manager)
    {
    }
}
