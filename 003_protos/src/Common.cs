using System.Collections;
using UnityEngine;

/// <summary>
/// Static helpers. Coroutines of plain classes run on a Common object: one that goes with the
/// scene, and one kept across scene loads.
/// </summary>
public class Common : MonoBehaviour
{
    protected static MonoBehaviour mRunner;
    protected static MonoBehaviour mDontDestroyRunner;

    public static new Coroutine StartCoroutine(IEnumerator routine)
    {
        if (mRunner == null)
        {
            mRunner = new GameObject("Common").AddComponent<Common>();
        }
        return mRunner.StartCoroutine(routine);
    }

    public static Coroutine StartDontDestroyCoroutine(IEnumerator routine)
    {
        if (mDontDestroyRunner == null)
        {
            mDontDestroyRunner = new GameObject("CommonDontDestroy").AddComponent<Common>();
            DontDestroyOnLoad(mDontDestroyRunner.gameObject);
        }
        return mDontDestroyRunner.StartCoroutine(routine);
    }
}
