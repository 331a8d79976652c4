using soldaNia.dorlaRia.gameServer.protos;

public enum ITEM_TABLE_TYPE
{
    Equipment = 1,
    Lieutenant = 2,
}

/// <summary>
/// An item with its own identity (sId): equipment or a lieutenant, possibly worn by a hero.
/// </summary>
public class SpecialItem : ItemBase
{
    public int sId;
    public int equipType;
    public int mItemType;
    public int Quality;
    public ITEM_TABLE_TYPE mTableType;
    public object mTableData;
    protected int mHeroId;

    // On the wire 0 means no equip type and no wearer.
    public SpecialItem(Sm_SpecialItem msg)
    {
        SetData(msg.itemId);
        size = 1;
        sId = msg.sId;
        equipType = msg.equipType > 0 ? msg.equipType : -1;
        mItemType = msg.itemType;
        Quality = msg.quality;
        mTableType = (ITEM_TABLE_TYPE)msg.tableType;
        if (mTableType == ITEM_TABLE_TYPE.Lieutenant)
        {
            mTableData = TableManager.Instance.TableItemTemplate_Lieutenant.GetElement(id);
        }
        mHeroId = msg.heroId > 0 ? msg.heroId : -1;
    }

    // The hero wearing it, or -1.
    public int GetEquipHeroId()
    {
        return mHeroId;
    }
}
