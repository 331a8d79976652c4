using UnityEngine;

/// <summary>
/// A lieutenant in a hero's slot: its name and the attribute it adds.
/// </summary>
public class QHUI_LieutenantInfo : MonoBehaviour
{
    public UILabel labelName;
    public UILabel labelAttr;

    public void SetData(SData_Hero hero, SpecialItem item, int slot)
    {
        QH_Data_ItemTemplate_Lieutenant table = (QH_Data_ItemTemplate_Lieutenant)item.mTableData;
        labelName.text = LanguageManager.GetValue(table.NameKey);
        labelAttr.text = GameCommon.GetAttrName(table.AttrType) + " +" + table.AttrValue;
    }

    void OnClickClose()
    {
        UIManager.Instance.CloseUIWindow(UITYPE.LIEUTENANT);
    }
}
