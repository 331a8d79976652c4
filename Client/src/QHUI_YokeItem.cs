using UnityEngine;

/// <summary>
/// One yoke of a hero with how many of its heroes are active; items stack downwards.
/// </summary>
public class QHUI_YokeItem : MonoBehaviour
{
    public UILabel labelName;
    public float height = 60f;

    public void SetData(QH_Data_HeroYokeEffect yoke, int activeNum, int index)
    {
        labelName.text = LanguageManager.GetValue(yoke.NameKey) + " (" + activeNum + ")";
    }

    public Vector3 GetNextPos()
    {
        Vector3 pos = transform.localPosition;
        return new Vector3(pos.x, pos.y - height, pos.z);
    }
}
