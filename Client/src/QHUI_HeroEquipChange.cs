using AlleFen;
using UnityEngine;

/// <summary>
/// A hero's equipment slot: the item worn there and the free items of its equip type.
/// </summary>
public class QHUI_HeroEquipChange : MonoBehaviour
{
    public QHUI_Item itemWorn;
    public UILabel labelList;

    public void SetData(SpecialItem item, int equipType, SData_Hero hero)
    {
        itemWorn.SetData(item);
        labelList.text = string.Empty;
        QHDictionary<int, SpecialItem> all = DataManager.Instance.data_itemBag.specialItemList;
        for (int i = 0; i < all.Count; i++)
        {
            SpecialItem spare = all[all.keyList[i]];
            if (spare.equipType == equipType && spare.GetEquipHeroId() == -1)
            {
                labelList.text += LanguageManager.GetValue("Item.Name_" + spare.id) + " " + spare.Quality + "\n";
            }
        }
    }

    void OnClickClose()
    {
        UIManager.Instance.CloseUIWindow(UITYPE.HEROEQUIPCHANGE);
    }
}
