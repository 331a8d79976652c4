using System.Collections;
using AlleFen;
using UnityEngine;

/// <summary>
/// The city main scene's object: its buildings by logic id, the resource bar, and the buttons of the rank
/// window and the new-player guide.
/// </summary>
public class SceneCityMain : MonoBehaviour
{
    public MonoBehaviour[] buildings;
    protected int guideStep = 0;

    public MonoBehaviour GetBuildingScript(int logicId)
    {
        return buildings[logicId];
    }

    void Start()
    {
        QHList<RESOURCE_TYPE> list = new QHList<RESOURCE_TYPE>();
        list.Add(RESOURCE_TYPE.MONEY);
        list.Add(RESOURCE_TYPE.VIPMONEY);
        list.Add(RESOURCE_TYPE.STAMINA);
        UIManager.Instance.OpenUIWindow(UITYPE.ResourceList);
        UIManager.Instance.GetWindowScript<QHUI_ResourceList>(UITYPE.ResourceList).SetData(list);
    }

    // The ranking is asked for; its reply opens the rank window.
    void OnClickRank()
    {
        GGameMsgProcess.Instance.AddMsgNotify((int)soldaNia.dorlaRia.gameServer.protos.ProtoCodes.Code.SM_RANK, OnReceiveRank);
        GGameMsgProcess.Instance.RequestRank();
    }

    void OnReceiveRank(GTCPMessage msg)
    {
        GGameMsgProcess.Instance.DeleteMsgNotify((int)soldaNia.dorlaRia.gameServer.protos.ProtoCodes.Code.SM_RANK, OnReceiveRank);
        UIManager.Instance.OpenUIWindow(UITYPE.SanguoRank);
    }

    // Each click shows the next step of the guide table, once the guide window has started.
    void OnClickGuide()
    {
        StartCoroutine(ShowGuide());
    }

    IEnumerator ShowGuide()
    {
        UIManager.Instance.OpenUIWindow(UITYPE.NewPlayerGuide);
        yield return null;
        QHDictionary<int, QH_Data_NewPlayerGuide> steps = TableManager.Instance.TableNewPlayerGuide.Datas();
        UIManager.Instance.GetWindowScript<QHUI_NewPlayerGuide>(UITYPE.NewPlayerGuide).OpenGuide(steps[steps.keyList[guideStep++ % steps.Count]]);
    }
}
