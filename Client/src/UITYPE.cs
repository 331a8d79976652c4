/// <summary>
/// The windows UIManager opens; each one's view is Resources/UI/&lt;name&gt;.json.
/// </summary>
public enum UITYPE
{
    SanguoRank,
    SanguoRankeReward,
    ResourceList,
    NewPlayerGuide,
    HEROINFO,
    HEROEQUIPCHANGE,
    HEROUPGRADE,
    LIEUTENANT,
    LIEUTENANTLIST,
}
