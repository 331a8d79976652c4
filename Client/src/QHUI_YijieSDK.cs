using AlleFen;
using JsonFx.Json;
using UnityEngine;

/// <summary>
/// The login screen: this device's saved accounts, the first-login buttons (wired to YijieLogin), visitor
/// login at the login address, and the connection to the servers once the platform reports a login.
/// </summary>
public class QHUI_YijieSDK : MonoBehaviour
{
    public class AccountInfo
    {
        public string account;
        public string password;
        public bool isVisitor;
    }

    public class LoginResultData
    {
        public bool _success;
        public int _errorCode;
        public string sessionId;
        public string accountId;
    }

    // Saved accounts: "account,password,isVisitor(1/0)" entries joined by '|'.
    public const string localAccountInfoKey = "LocalAccountInfo";

    public QHDictionaryEx<string, AccountInfo> accountInfoList = new QHDictionaryEx<string, AccountInfo>();
    public GameObject firstLogin;
    public UIButton loginButton;
    public UIButton bindButton;
    public int areaNumber = 1;
    protected bool mVisitor = false;
    protected bool mConnecting = false;

    // The buttons are wired as the view is built, as a prefab holds its wiring.
    void Awake()
    {
        YijieLogin login = GetComponent<YijieLogin>();
        loginButton.onClick.Add(new EventDelegate(login, "OnClickYijieLogin"));
        bindButton.onClick.Add(new EventDelegate(login, "OnClickUgameBindAccount"));
        string[] accounts = LocalPrefManager.GetStringValue(localAccountInfoKey, string.Empty).Split('|');
        for (int i = 0; i < accounts.Length; i++)
        {
            string[] info = accounts[i].Split(',');
            if (info.Length >= 3)
            {
                AccountInfo account = new AccountInfo();
                account.account = info[0];
                account.password = info[1];
                account.isVisitor = info[2] == "1";
                accountInfoList[info[0]] = account;
            }
        }
    }

    void Update()
    {
        // GameMain.Disconect (a failed auth or game login) ends the login: back to the first login.
        if (mConnecting && !MainMonobehaviour.sdkLoginSuccess)
        {
            mConnecting = false;
            StandalonePlugin.Instance.LoginFailed();
            ShowFirstLogin();
        }
        else if (!mConnecting && PlatformTool.instance.IsLogin())
        {
            mConnecting = true;
            firstLogin.SetActive(false);
            GameMain.serverName = LanguageManager.GetValue("Common.CBServerName_" + areaNumber);
            PlatformTool tool = PlatformTool.instance;
            GameMain.StartConnection(tool.centerIP, tool.centerPort, tool.UserId, tool.SessionId, areaNumber, mVisitor);
        }
    }

    // Sent by YijieLogin when a login fails.
    void ShowFirstLogin()
    {
        firstLogin.SetActive(true);
    }

    public void Login(AccountInfo info)
    {
        mVisitor = info.isVisitor;
        string body = string.Format("?account={0}&password={1}", info.account, info.password);
        HttpRequestWithBody.StartRequest(HttpRequestWithBody.HTTPREQUEST_TYPE.GET, RuntimeConfig.GetString("LoginAddress", string.Empty), OnLoginResult, body);
        NetPromptManager.Instance.AddConnectingPrompt("QHSDK.Login");
    }

    protected void OnLoginResult(bool succeed, string jsonstring, string error)
    {
        NetPromptManager.Instance.RemoveConnectingPrompt("QHSDK.Login");
        LoginResultData data = succeed ? new JsonReader(jsonstring, new JsonReaderSettings()).Deserialize(typeof(LoginResultData)) as LoginResultData : null;
        if (data == null || !data._success)
        {
            UIManager.Instance.PushPrompt(LanguageManager.GetValue("SDK.Message_LoginFailed"));
            ShowFirstLogin();
            return;
        }
        StandalonePlugin.Instance.SetLoginData(data.accountId, data.sessionId);
        StandalonePlugin.Instance.LoginSuccess();
    }
}
