/// <summary>
/// A language table row: a key and its text in four languages.
/// </summary>
public class QH_Data_Language
{
    public int Id;
    public string Key;
    public string ChineseSimplified;
    public string ChineseTraditional;
    public string Japanese;
    public string Korean;
}
