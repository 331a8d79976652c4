/// <summary>
/// A lieutenant item: its profession and the attribute it adds to its hero.
/// </summary>
public class QH_Data_ItemTemplate_Lieutenant
{
    public int Id;
    public string NameKey;
    public int Profession;
    public int AttrType;
    public int AttrValue;
}
