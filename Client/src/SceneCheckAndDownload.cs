using UnityEngine;

/// <summary>
/// The first scene's start component: checks the resources and then starts the game with the configured
/// center server.
/// </summary>
public class SceneCheckAndDownload : MonoBehaviour
{
    void Awake()
    {
        SceneManager.Instance.sceneAIObject = gameObject;
    }

    void Start()
    {
        GameMain.CheckAndDownload(RuntimeConfig.GetString("CenterIP", string.Empty), RuntimeConfig.GetInt("CenterPort", 0));
    }
}
