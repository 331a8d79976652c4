/// <summary>
/// Tabs of the hero info window and the two states of its card.
/// </summary>
public enum HeroInfo_TabType
{
    Skill,
    Attr,
    Yoke,
    Charactor,
    Lieutenant,
}

public enum HeroInfo_CardState
{
    CardNormal,
    CardScaleMax,
}
