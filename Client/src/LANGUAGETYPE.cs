/// <summary>
/// Language choices, each with a fixed explicit integer value.
/// </summary>
public enum LANGUAGETYPE
{
    ChineseSimplified = 0,
    ChineseTraditional = 1,
    Japanese = 2,
    Korean = 3,
}
