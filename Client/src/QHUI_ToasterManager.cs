/*
 * Appends notice lines to one label and clears the label after showTime seconds with no new line
 * added.
 */
using AlleFen;
using UnityEngine;

/// <summary>
/// Short notices shown together on one label, cleared after a few seconds.
/// </summary>
public class QHUI_ToasterManager : MonoBehaviour
{
    public UILabel labelToast;
    public float showTime = 3f;
    protected float mLeftTime;

    public void Clear()
    {
        labelToast.text = string.Empty;
        mLeftTime = 0f;
    }

    // One line per changed attribute, e.g. "Attack +20".
    public void AddAttrToster(QHDictionaryEx<HERO_ATTR, float> attrChange)
    {
        QHList<string> list = new QHList<string>();
        for (int i = 0; i < attrChange.Count; i++)
        {
            float value = attrChange[attrChange.Keys[i]];
            // A negative value prints its own minus sign: 20 gives "Attack +20", -5 gives "Attack
            // -5", and 0 gives "Attack 0".
            list.Add(GameCommon.GetAttrName((int)attrChange.Keys[i]) + (value > 0 ? " +" : " ") + value);
        }
        AddStringToaster(list);
    }

    public void AddStringToaster(QHList<string> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            // Adds a newline only between lines, never before the first one.
            labelToast.text += (labelToast.text.Length == 0 ? string.Empty : "\n") + list[i];
            // Each added line restarts the full timer; an empty list leaves the timer as it is.
            mLeftTime = showTime;
        }
    }

    void Update()
    {
        // Counts down only while time is left, so Clear runs once when the timer reaches zero.
        if (mLeftTime > 0f && (mLeftTime -= Time.deltaTime) <= 0f)
        {
            Clear();
        }
    }
}
