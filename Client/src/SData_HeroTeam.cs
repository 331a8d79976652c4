using AlleFen;
using soldaNia.dorlaRia.gameServer.protos;

/// <summary>
/// The player's heroes by table id.
/// </summary>
public class SData_HeroTeam
{
    public QHDictionary<int, SData_Hero> mHasHeroList = new QHDictionary<int, SData_Hero>();

    // Only the hero data messages carry whole heroes; a level-up or class-advance result only names them.
    public void SetData(Sm_Heros msg)
    {
        if (msg.action != Sm_Heros.Action.Sync && msg.action != Sm_Heros.Action.Zhuangbei && msg.action != Sm_Heros.Action.Yongshi)
        {
            return;
        }
        for (int i = 0; i < msg.hero.Count; i++)
        {
            if (!mHasHeroList.ContainsKey(msg.hero[i].heroId))
            {
                mHasHeroList.Add(msg.hero[i].heroId, new SData_Hero());
            }
            mHasHeroList[msg.hero[i].heroId].SetData(msg.hero[i]);
        }
    }
}
