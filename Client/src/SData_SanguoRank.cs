using System.Collections.Generic;
using soldaNia.dorlaRia.gameServer.protos;

/// <summary>
/// The mystery cavern ranking from the rank reply; myMysteryCavern is null when the player has no entry.
/// </summary>
public class SData_SanguoRank
{
    public List<Sm_MysteryCavern_Total> rankMysteryCavern = new List<Sm_MysteryCavern_Total>();
    public Sm_MysteryCavern_Total myMysteryCavern;

    public void SetData(Sm_RANK msg)
    {
        rankMysteryCavern = msg.mysteryCavern;
        myMysteryCavern = msg.myMysteryCavern;
    }
}
