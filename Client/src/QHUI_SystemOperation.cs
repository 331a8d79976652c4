using UnityEngine;

/// <summary>
/// The city's system bar (UIManager.mSystemOperation).
/// </summary>
public class QHUI_SystemOperation : MonoBehaviour
{
    public QHUI_ToasterManager mToaster;

    // The resource bar window (SceneCityMain opens it).
    public void SetResourceListActive(bool active)
    {
        UIManager.Instance.GetWindowScript<QHUI_ResourceList>(UITYPE.ResourceList).gameObject.SetActive(active);
    }

    // The hero button: the hero window on the first of the player's heroes.
    void OnClickHero()
    {
        AlleFen.QHDictionary<int, SData_Hero> heroes = DataManager.Instance.data_HeroTeam.mHasHeroList;
        AlleFen.QHList<QH_Data_HeroBase> list = new AlleFen.QHList<QH_Data_HeroBase>();
        for (int i = 0; i < heroes.Count; i++)
        {
            list.Add(TableManager.Instance.TableHeroBase.GetElement(heroes.keyList[i]));
        }
        if (list.Count > 0 && UIManager.Instance.OpenUIWindow(UITYPE.HEROINFO))
        {
            UIManager.Instance.GetWindowScript<QHUI_HeroInfo>(UITYPE.HEROINFO).SetData(list, 0);
        }
    }
}
