/*
 * Tracks string flags for pending connections and requests in a singleton list, and each frame
 * shows the UI root's connecting mark while at least one flag remains. Callers add a flag before a
 * request and remove it when the reply arrives. ClearMsgTriggerPrompt drops every flag of one
 * server at once by name prefix.
 */
using AlleFen;

/// <summary>
/// Connecting prompts: while any flag is waiting (a connection or a request), the UI root shows its connecting
/// mark. Flags of requests start with their server's name ("CenterServer.RequestRegister"); a server's
/// disconnect drops them (ClearMsgTriggerPrompt).
/// </summary>
public class NetPromptManager
{
    public class NetProtoTrigger
    {
        public enum SERVER_TYPE
        {
            CENTER,
            GAME,
            CHAT,
        }
    }

    public class NetWorkHintMessage
    {
        public string title;
        public string describe;
        public string button;
        public SecondConfirmData.ButtonDele mErrorEvent;

        public NetWorkHintMessage(string title, string describe, string button, SecondConfirmData.ButtonDele errorEvent)
        {
            this.title = title;
            this.describe = describe;
            this.button = button;
            mErrorEvent = errorEvent;
        }
    }

    private static NetPromptManager _instance;
    public static NetPromptManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new NetPromptManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Holds no duplicates, because AddConnectingPrompt checks Contains first; one Remove therefore
    /// fully clears a flag.
    /// </summary>
    protected QHList<string> mPrompts = new QHList<string>();

    public static void ClearMsgTriggerPrompt(NetProtoTrigger.SERVER_TYPE type)
    {
        // Indexed by the enum's order, so CENTER, GAME and CHAT must stay in the same order as
        // these prefixes.
        string server = new string[] { "CenterServer.", "GameServer.", "ChatServer." }[(int)type];
        // For example, GAME removes "GameServer.Login" but keeps "CenterServer.RequestRegister".
        Instance.mPrompts.RemoveAll(flag => flag.StartsWith(server));
    }

    public void Initialize()
    {
        mPrompts.Clear();
    }

    public void Update(float deltaTime, float fixedDeltaTime, float realDeltaTime)
    {
        if (UIManager.Instance.mConnecting != null)
        {
            // Skipped while the UI root has no connecting object; the mark then shows again on the
            // first frame after one exists.
            UIManager.Instance.mConnecting.SetActive(mPrompts.Count > 0);
        }
    }

    public void AddConnectingPrompt(string flag)
    {
        if (!mPrompts.Contains(flag))
        {
            mPrompts.Add(flag);
        }
    }

    public void RemoveConnectingPrompt(string flag)
    {
        mPrompts.Remove(flag);
    }

    public bool HasConnectingPrompt(string flag)
    {
        return mPrompts.Contains(flag);
    }
}
