/// <summary>
/// The PvP tab of the rank window; the rank reply carries no PvP ranks, so it shows nothing.
/// </summary>
public class QHUI_Sanguo_PvpRank : UnityEngine.MonoBehaviour
{
    public void SetData(SData_SanguoRank data)
    {
    }
}
