/// <summary>
/// The PvP tab of the rank window; the rank reply carries no PvP ranks, so it only keeps the data.
/// </summary>
public class QHUI_Sanguo_PvpRank : UnityEngine.MonoBehaviour
{
    public SData_SanguoRank data;

    public void SetData(SData_SanguoRank data)
    {
        this.data = data;
    }
}
