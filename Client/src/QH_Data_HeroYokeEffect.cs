/// <summary>
/// A yoke (bond between heroes).
/// </summary>
public class QH_Data_HeroYokeEffect
{
    public int Id;
    public string NameKey;
}
