using UnityEngine;

/// <summary>
/// Lays its active children out in child order, each cellWidth right of and cellHeight below the one before.
/// </summary>
public class QH_Grid : MonoBehaviour
{
    public float cellWidth = 0f;
    public float cellHeight = 0f;

    public void SetPosition()
    {
        int n = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                child.localPosition = new Vector3(n * cellWidth, -n * cellHeight, 0f);
                n++;
            }
        }
    }
}
