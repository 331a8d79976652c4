/// <summary>
/// A hero attribute (Id = HERO_ATTR value): its name and place in lists.
/// </summary>
public class QH_Data_HeroAttrType
{
    public int Id;
    public string NameKey;
    public int SortNum;
}
