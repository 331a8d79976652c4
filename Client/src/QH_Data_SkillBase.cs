/// <summary>
/// A skill table row, loaded by TableManager.CheckTableSkillBase from Table/SkillBase.
/// </summary>
public class QH_Data_SkillBase
{
    public int Id;
    public string NameKey;
    public string SkillIcon;
}
