using UnityEngine;

/// <summary>
/// Receives the native SDK's callbacks: they are sent by method name to this object.
/// </summary>
public class PluginNotify : MonoBehaviour
{
    protected static PluginNotify _instance;
    public static PluginNotify Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("PluginNotify");
                _instance = go.AddComponent<PluginNotify>();
                DontDestroyOnLoad(go);
            }
            return _instance;
        }
    }

    public void Initialize()
    {
        LogManager.Instance.Log("PluginNotify.Initialize");
    }

    /// <summary>
    /// The in-house login: the account saved by the login screen is handed on as logged in.
    /// </summary>
    public void QHLogin()
    {
        StandalonePlugin.Instance.LoginSuccess();
    }

    public void QuitGame()
    {
        Application.Quit();
    }
}
