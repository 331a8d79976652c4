// Stands in for NGUI's button, button message, toggle, progress bar and scroll view.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    string mNormalSprite;

    // As in NGUI, the normal sprite shows on the button's own sprite.
    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            UISprite sprite = GetComponent<UISprite>();
            if (sprite != null)
            {
                sprite.spriteName = value;
            }
        }
    }
}

public class UIToggle : MonoBehaviour
{
    static List<UIToggle> list = new List<UIToggle>();

    // Toggles of the same non-zero group are tabs: turning one on turns the others off.
    public int group;
    public bool startsActive;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public bool value
    {
        get { return startsActive; }
        set
        {
            if (startsActive == value)
            {
                return;
            }
            startsActive = value;
            if (value && group != 0)
            {
                foreach (UIToggle t in list.ToArray())
                {
                    if (t != this && t != null && t.group == group)
                    {
                        t.value = false;
                    }
                }
            }
            EventDelegate.Execute(onChange);
        }
    }

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }
}

// As NGUI's UIButtonMessage: a click calls functionName on the target's components (how views wire buttons).
public class UIButtonMessage : MonoBehaviour
{
    public GameObject target;
    public string functionName;

    void OnClick()
    {
        target.transform.SendMessage(functionName);
    }
}

public class UIProgressBar : MonoBehaviour
{
    public float value;
}

public class UIScrollView : MonoBehaviour
{
    public UIProgressBar verticalScrollBar;

    // Nothing is drawn, so there is no content to move.
    public void UpdatePosition()
    {
    }

    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        if (updateScrollbars && verticalScrollBar != null)
        {
            verticalScrollBar.value = y;
        }
    }
}
