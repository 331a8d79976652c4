using System.Collections;
using UnityEngine;

/// <summary>
/// The native SDK's side when the game runs off the phone (RuntimePlugin calls its methods by
/// name): login data, HTTP for HttpRequestEx, logout, message boxes and billing.
/// </summary>
public class StandalonePlugin : MonoBehaviour
{
    protected static StandalonePlugin _instance;
    public static StandalonePlugin Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("StandalonePlugin");
                _instance = go.AddComponent<StandalonePlugin>();
                DontDestroyOnLoad(go);
            }
            return _instance;
        }
    }

    protected string mUid = string.Empty;
    protected string mSessionId = string.Empty;

    public void SetLoginData(string uid, string sessionId)
    {
        mUid = uid;
        mSessionId = sessionId;
    }

    public string GetLoginData()
    {
        return string.Format("?uid={0}&sessionid={1}", mUid, mSessionId);
    }

    public void LoginSuccess()
    {
        PlatformTool.instance.setLoginInfo(mUid, mSessionId, string.Empty, string.Empty);
    }

    public void LoginFailed()
    {
        PlatformTool.instance.clearLoginInfo();
    }

    public void Logout()
    {
        SetLoginData(string.Empty, string.Empty);
        PlatformTool.instance.clearLoginInfo();
    }

    public void HttpRequestEx(int markId, string url)
    {
        StartCoroutine(HttpRequest(markId, url));
    }

    protected IEnumerator HttpRequest(int markId, string url)
    {
        WWW www = new WWW(url);
        yield return www;
        bool succeed = www.error == null;
        // The reply goes back as the phone's SDK sends it: "mark$1$json$code$msg".
        global::HttpRequestEx.Response(string.Format("{0}${1}${2}${3}${4}", markId, succeed ? 1 : 0, succeed ? www.text : string.Empty, succeed ? 0 : -1, www.error));
        www.Dispose();
    }

    /// <summary>
    /// The buttons of a native message box send their callback by name to PluginNotify, as the
    /// phone's SDK does.
    /// </summary>
    public void MessageBoxOne(string title, string message, string ok, string callOk, string callCancel)
    {
        UIManager.Instance.OpenSecondConfirmWindow(new SecondConfirmData(title, message, new SecondConfirmData.ButtonData[] { Button(ok, callOk) }));
    }

    public void MessageBoxTwo(string title, string message, string ok, string cancel, string callOk, string callCancel)
    {
        UIManager.Instance.OpenSecondConfirmWindow(new SecondConfirmData(title, message, new SecondConfirmData.ButtonData[] { Button(ok, callOk), Button(cancel, callCancel) }));
    }

    protected SecondConfirmData.ButtonData Button(string text, string callback)
    {
        return new SecondConfirmData.ButtonData(RESOURCE_TYPE.NONE, text, 0, delegate
        {
            if (!string.IsNullOrEmpty(callback))
            {
                PluginNotify.Instance.SendMessage(callback);
            }
        });
    }

    /// <summary>
    /// Nothing is charged off the phone: every order stays unpaid.
    /// </summary>
    public void BuyItemWithInfo(params object[] args)
    {
        LogManager.Instance.Log("BuyItemWithInfo: unpaid");
    }
}
