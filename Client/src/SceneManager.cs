/*
 * Keeps a single, lazily created scene switcher. A change runs as a coroutine on the don't-destroy
 * runner, so it outlives the scene object it destroys, and callers can yield on the returned
 * Coroutine to wait for the new object. currentScene changes before loading starts, so
 * IsBattleScene already reports the target scene during the load.
 */
using System.Collections;
using UnityEngine;

public enum SCENETYPE
{
    CHECKANDDOWNLOAD,
    LOGIN,
    CITYMAIN,
    BATTLE,
}

/// <summary>
/// Scenes are views (Resources/Scene/&lt;SCENETYPE&gt;.json): a change destroys the current scene's object and
/// builds the next one, whose camera becomes the scene's main camera.
/// </summary>
public class SceneManager
{
    private static SceneManager _instance;
    public static SceneManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new SceneManager();
            }
            return _instance;
        }
    }

    public SCENETYPE currentScene = SCENETYPE.CHECKANDDOWNLOAD;
    // The current scene's object (the first scene's sets itself).
    public GameObject sceneAIObject;

    public bool IsBattleScene
    {
        get { return currentScene == SCENETYPE.BATTLE; }
    }

    public Coroutine ChangeScene(SCENETYPE type)
    {
        return Common.StartDontDestroyCoroutine(LoadScene(type));
    }

    public void ChangeSceneToCityMain()
    {
        ChangeScene(SCENETYPE.CITYMAIN);
    }

    public void StartBattleWar(string jsonString)
    {
        ChangeScene(SCENETYPE.BATTLE);
    }

    protected IEnumerator LoadScene(SCENETYPE type)
    {
        LogManager.Instance.Log("ChangeScene {0}", type);
        currentScene = type;
        // The old object goes before the asynchronous load, so no scene object exists while
        // loading.
        if (sceneAIObject != null)
        {
            Object.Destroy(sceneAIObject);
        }
        ResourceRequest request = Resources.LoadAsync("Scene/" + type, typeof(GameObject));
        yield return request;
        sceneAIObject = Object.Instantiate(request.asset) as GameObject;
        sceneAIObject.name = type.ToString();
        // The new object's camera and system operation replace UIManager's; GetComponentInChildren
        // gives null when the view has none.
        UIManager.Instance.sceneMainCamera = sceneAIObject.GetComponentInChildren<Camera>();
        UIManager.Instance.mSystemOperation = sceneAIObject.GetComponentInChildren<QHUI_SystemOperation>();
    }
}
