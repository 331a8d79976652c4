using AlleFen;
using soldaNia.dorlaRia.gameServer.protos;

/// <summary>
/// The player's currencies and points by RESOURCE_TYPE value, as the resource point messages give them.
/// </summary>
public class SData_PlayerResource
{
    public QHDictionary<uint, long> resourceList = new QHDictionary<uint, long>();

    public long GetResourceNum(uint type)
    {
        return resourceList.ContainsKey(type) ? resourceList[type] : 0;
    }

    public void SetData(Sm_ResourcePoint msg)
    {
        for (int i = 0; i < msg.items.Count; i++)
        {
            resourceList[(uint)msg.items[i].itemId] = msg.items[i].count;
        }
    }
}
