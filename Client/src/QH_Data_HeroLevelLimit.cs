/// <summary>
/// The highest hero level at a player level (Id = player level).
/// </summary>
public class QH_Data_HeroLevelLimit
{
    public int Id;
    public int HeroMaxLevel;
}
