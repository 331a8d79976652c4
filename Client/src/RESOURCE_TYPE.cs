/// <summary>
/// Currencies and points; the value is the itemId of the resource point message.
/// </summary>
public enum RESOURCE_TYPE
{
    NONE = 0,
    MONEY = 1,
    VIPMONEY = 2,
    STAMINA = 3,
    EXPLOIT = 4,
    PVPPOINT = 5,
    TRIALPOINT = 6,
    COUNTRYBATTLE = 7,
    LEAGUECONTRIBUTE = 8,
    POSTPOINT = 9,
}
