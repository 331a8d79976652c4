/// <summary>
/// Experience a hero needs at a level (Id = level).
/// </summary>
public class QH_Data_HeroExp
{
    public int Id;
    public int Exp;
}
