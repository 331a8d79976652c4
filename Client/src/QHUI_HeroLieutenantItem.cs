using UnityEngine;

/// <summary>
/// A hero's lieutenant slot: the lieutenant in it, locked below its hero level; a click reports the slot index.
/// </summary>
public class QHUI_HeroLieutenantItem : MonoBehaviour
{
    public bool isUnLock;
    public UILabel labelLock;
    public UILabel labelName;
    public SpecialItem mItem;
    protected GameObject mTarget;
    protected string mMethodName;
    protected int mIndex;

    public void SetEvent(GameObject target, string methodName, int index)
    {
        mTarget = target;
        mMethodName = methodName;
        mIndex = index;
    }

    void OnClick()
    {
        mTarget.SendMessage(mMethodName, mIndex);
    }

    public void SetData(SpecialItem item)
    {
        mItem = item;
        labelName.text = item == null ? string.Empty : LanguageManager.GetValue(((QH_Data_ItemTemplate_Lieutenant)item.mTableData).NameKey);
    }

    // "name:value" of the attribute the lieutenant adds.
    public string GetAttrString()
    {
        QH_Data_ItemTemplate_Lieutenant table = (QH_Data_ItemTemplate_Lieutenant)mItem.mTableData;
        return GameCommon.GetAttrName(table.AttrType) + ":" + table.AttrValue;
    }
}
