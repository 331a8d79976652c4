using System.Collections;
using System.Collections.Generic;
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

    // The grid's children: item objects that can be used again.
    public static List<GameObject> GetCanUseItemList(GameObject grid)
    {
        List<GameObject> list = new List<GameObject>();
        for (int i = 0; i < grid.transform.childCount; i++)
        {
            list.Add(grid.transform.GetChild(i).gameObject);
        }
        return list;
    }

    // The first of itemList, or else a copy of item under grid; shown, with its T.
    public static T GetNewItemObj<T>(List<GameObject> itemList, GameObject grid, GameObject item) where T : Component
    {
        GameObject obj;
        if (itemList.Count > 0)
        {
            obj = itemList[0];
            itemList.RemoveAt(0);
        }
        else
        {
            obj = Instantiate(item) as GameObject;
            AddChildToGameObject(grid, obj);
        }
        obj.SetActive(true);
        return obj.GetComponent<T>();
    }

    // NGUI's colour code for the text after it, e.g. [ff0000].
    public static string ColorToUITextString(Color color)
    {
        return string.Format("[{0:x2}{1:x2}{2:x2}]", (int)(color.r * 255), (int)(color.g * 255), (int)(color.b * 255));
    }

    public static void AddChildToGameObject(GameObject parent, GameObject child)
    {
        child.transform.parent = parent.transform;
        child.transform.localPosition = Vector3.zero;
    }
}
