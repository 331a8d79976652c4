/// <summary>
/// An item bag setting; 105 = the hero levels that unlock the lieutenant slots.
/// </summary>
public class QH_Data_ItemBagConfig
{
    public int Id;
    public string Config;
}
