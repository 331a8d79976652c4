/// <summary>
/// The player's id, name, level and VIP level; id and name start empty.
/// </summary>
public class SData_Player
{
    public string id = string.Empty;
    public string name = string.Empty;
    public int level;
    public int vipLevel;
}
