/*
 * Lists by name each item in the bag's not-in-bag list whose GetEquipHeroId returns -1, one name
 * per line.
 */
using AlleFen;
using UnityEngine;

/// <summary>
/// The lieutenants free to take an empty slot of a hero.
/// </summary>
public class QHUI_LieutenantList : MonoBehaviour
{
    public UILabel labelList;

    public void SetData(SData_Hero hero, int slot)
    {
        labelList.text = string.Empty;
        QHDictionary<int, SpecialItem> all = DataManager.Instance.data_itemBag.specialItemNotInBagList;
        for (int i = 0; i < all.Count; i++)
        {
            SpecialItem item = all[all.keyList[i]];
            // hero and slot are not used here; every hero sees the same list.
            if (item.GetEquipHeroId() == -1)
            {
                // The cast requires every listed item's table data to be a lieutenant template,
                // otherwise it throws.
                labelList.text += LanguageManager.GetValue(((QH_Data_ItemTemplate_Lieutenant)item.mTableData).NameKey) + "\n";
            }
        }
    }

    void OnClickClose()
    {
        UIManager.Instance.CloseUIWindow(UITYPE.LIEUTENANTLIST);
    }
}
