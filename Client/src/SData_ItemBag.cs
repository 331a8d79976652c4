using AlleFen;
using soldaNia.dorlaRia.gameServer.protos;

/// <summary>
/// The item bag as the item message gives it: counts of normal items, equipment (specialItemList) and
/// lieutenants, which are kept out of the bag (specialItemNotInBagList), both by sId.
/// </summary>
public class SData_ItemBag
{
    public QHDictionary<int, int> normalItemList = new QHDictionary<int, int>();
    public QHDictionary<int, SpecialItem> specialItemList = new QHDictionary<int, SpecialItem>();
    public QHDictionary<int, SpecialItem> specialItemNotInBagList = new QHDictionary<int, SpecialItem>();

    // The message holds the whole bag.
    public void SetData(Sm_ItemBag msg)
    {
        normalItemList.Clear();
        specialItemList.Clear();
        specialItemNotInBagList.Clear();
        for (int i = 0; i < msg.items.Count; i++)
        {
            normalItemList[msg.items[i].itemId] = msg.items[i].count;
        }
        for (int i = 0; i < msg.specialItems.Count; i++)
        {
            SpecialItem item = new SpecialItem(msg.specialItems[i]);
            (item.mTableType == ITEM_TABLE_TYPE.Lieutenant ? specialItemNotInBagList : specialItemList).Add(item.sId, item);
        }
    }

    public int GetNormalItemNum(int itemId)
    {
        return normalItemList.ContainsKey(itemId) ? normalItemList[itemId] : 0;
    }

    public SpecialItem GetSpecialItem(int sId)
    {
        if (specialItemList.ContainsKey(sId))
        {
            return specialItemList[sId];
        }
        return specialItemNotInBagList.ContainsKey(sId) ? specialItemNotInBagList[sId] : null;
    }

    // Whether an equipment of this type is free to wear.
    public bool isHaveTheTypeOfEquip(int equipType)
    {
        for (int i = 0; i < specialItemList.Count; i++)
        {
            SpecialItem item = specialItemList[specialItemList.keyList[i]];
            if (item.equipType == equipType && item.GetEquipHeroId() == -1)
            {
                return true;
            }
        }
        return false;
    }
}
