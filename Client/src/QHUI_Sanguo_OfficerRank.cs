/// <summary>
/// The officer tab of the rank window; the rank reply carries no officer ranks, so it shows nothing.
/// </summary>
public class QHUI_Sanguo_OfficerRank : UnityEngine.MonoBehaviour
{
    public void SetData(SData_SanguoRank data)
    {
    }
}
