using UnityEngine;

/// <summary>
/// One item slot: icon and count of mItem; a click sends the event set with SetEvent.
/// </summary>
public class QHUI_Item : MonoBehaviour
{
    public UISprite spriteIcon;
    public UILabel labelCount;
    public ItemBase mItem;
    public GameObject spritePoint;

    GameObject eventTarget;
    string eventMethod;
    GameObject eventParam;

    public void SetData(ItemBase item, ItemUI_Type type = ItemUI_Type.Type_NoState, int heroId = -1)
    {
        mItem = item;
        spriteIcon.spriteName = item == null ? string.Empty : "Item_" + item.id;
        labelCount.text = item == null ? string.Empty : item.size.ToString();
    }

    // The red point: a better item is free for this slot.
    public void SetPoint(bool show)
    {
        spritePoint.SetActive(show);
    }

    public void SetEvent(GameObject target, string methodName, GameObject param)
    {
        eventTarget = target;
        eventMethod = methodName;
        eventParam = param;
    }

    void OnClick()
    {
        if (eventTarget != null)
        {
            eventTarget.SendMessage(eventMethod, eventParam);
        }
    }
}
