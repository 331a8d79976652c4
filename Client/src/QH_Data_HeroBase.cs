using AlleFen;

/// <summary>
/// A hero's static data (Table/HeroBase). RisesClassConsume: the item and count of each class advance, by class level - 1.
/// </summary>
public class QH_Data_HeroBase
{
    public int Id;
    public int Nationality;
    public int Profession;
    public string NameKey;
    public string DescriptionKey;
    public string Trait;
    public string HeadResource;
    public string ModelResource;
    public Float3 ModelScale;
    public string CardPath;
    public string CardName;
    public int SkillConsumeItemId;
    public QHList<Int2> RisesClassConsume;
    public QHList<int> SkillList;
    public QHList<int> YokeIds;
    public QHList<string> HeroSound;
}
