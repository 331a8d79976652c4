// Stands in for the Yijie sign-in SDK (YijieSdk, YijieSdkPlugin): logs what it is given.
using UnityEngine;

public class YijieSdk
{
    private static YijieSdk _instance;
    public GameObject eventReceiver;

    public static YijieSdk GetInstance()
    {
        if (_instance == null)
        {
            _instance = new YijieSdk();
        }
        return _instance;
    }
}

public class YijieSdkPlugin
{
    public const string EVENT_CLICK_LOGIN = "click_login";
    private static YijieSdkPlugin _instance;

    public static YijieSdkPlugin GetInstance()
    {
        if (_instance == null)
        {
            _instance = new YijieSdkPlugin();
        }
        return _instance;
    }

    public void Login()
    {
        Debug.Log("YijieSdkPlugin.Login");
    }

    public void tdat_onLogin(string uid)
    {
        Debug.Log("YijieSdkPlugin.tdat_onLogin " + uid);
    }

    public void tdat_onRegister(string uid)
    {
        Debug.Log("YijieSdkPlugin.tdat_onRegister " + uid);
    }

    public void tdat_onCustEvent(string eventId)
    {
        Debug.Log("YijieSdkPlugin.tdat_onCustEvent " + eventId);
    }
}
