using System.Collections;
using AlleFen;
using UnityEngine;

public enum SHOW_EFFECT
{
    NONE,
}

/// <summary>
/// The UI root kept across scenes, with its camera, the connecting mark and the prompt line. Windows are views
/// (Resources/UI/&lt;name&gt;.json) instantiated under the root, named after their view.
/// </summary>
public class UIManager
{
    private static UIManager _instance;
    public static UIManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new UIManager();
            }
            return _instance;
        }
    }

    public GameObject uiRoot;
    public Camera uiCamera;
    public Camera sceneMainCamera;
    public GameObject mConnecting;
    public QHUI_SystemOperation mSystemOperation;
    protected QHUI_Prompt mPrompt;
    protected QHDictionary<UITYPE, GameObject> mWindows = new QHDictionary<UITYPE, GameObject>();

    public IEnumerator Initialize()
    {
        if (uiRoot == null)
        {
            ResourceRequest request = Resources.LoadAsync("UI/UIRoot", typeof(GameObject));
            yield return request;
            uiRoot = Object.Instantiate(request.asset) as GameObject;
            uiRoot.name = "UIRoot";
            Object.DontDestroyOnLoad(uiRoot);
            uiCamera = uiRoot.GetComponentInChildren<Camera>();
            mConnecting = AddView("UI/Connecting");
            mPrompt = AddView("UI/Prompt").GetComponent<QHUI_Prompt>();
        }
        LogManager.Instance.Log("UIManager.Initialize");
    }

    // The view instantiated under the UI root, or null when there is no such view.
    protected GameObject AddView(string path)
    {
        GameObject view = Resources.Load<GameObject>(path);
        if (view == null)
        {
            LogManager.Instance.LogError("no view {0}", path);
            return null;
        }
        GameObject go = Object.Instantiate(view) as GameObject;
        go.name = view.name;
        go.transform.parent = uiRoot.transform;
        return go;
    }

    public Camera GetUICamera()
    {
        return uiCamera;
    }

    public void OpenSecondConfirmWindow(SecondConfirmData data)
    {
        AddView("UI/SecondConfirm").GetComponent<QHUI_SecondConfirm>().SetData(data);
    }

    public void PushPrompt(string message)
    {
        mPrompt.Show(message);
    }

    public bool OpenUIWindow(UITYPE type)
    {
        return OpenUIWindow(type, SHOW_EFFECT.NONE);
    }

    // An open window is shown again; a new one runs its script from its Start.
    public bool OpenUIWindow(UITYPE type, SHOW_EFFECT effect)
    {
        if (mWindows.ContainsKey(type) && mWindows[type] != null)
        {
            mWindows[type].SetActive(true);
            return true;
        }
        GameObject window = AddView("UI/" + type);
        if (window == null)
        {
            return false;
        }
        mWindows[type] = window;
        return true;
    }

    public void CloseUIWindow(UITYPE type)
    {
        if (mWindows.ContainsKey(type))
        {
            Object.Destroy(mWindows[type]);
            mWindows.Remove(type);
        }
    }

    public T GetWindowScript<T>(UITYPE type)
    {
        return mWindows.ContainsKey(type) && mWindows[type] != null ? mWindows[type].GetComponent<T>() : default(T);
    }
}
