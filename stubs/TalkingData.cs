// Stands in for the TalkingData analytics wrapper TDAccount: logs the events it is given.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class TDAccount
{
    public const string AID_GAMECONNECT_ERROR = "GameConnectError";
    public const string AID_CLICK_HEROINFO_SKILL = "ClickHeroInfoSkill";
    public const string AID_CLICK_HEROINFO_YOKE = "ClickHeroInfoYoke";
    public const string AID_CLICK_HEROINFO_LIEUTENANT = "ClickHeroInfoLieutenant";
    public const string APK_PLAYER_ID = "PlayerId";
    public const string APK_PLAYER_LEVEL = "PlayerLevel";
    public const string APK_VIP_LEVEL = "VipLevel";
    public const string APK_HERO_ID = "HeroId";
    private static TDAccount _instance;

    public static TDAccount instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new TDAccount();
            }
            return _instance;
        }
    }

    public void onEvent(string eventId, Dictionary<string, object> parameters)
    {
        Debug.Log("TDAccount.onEvent " + eventId + " " + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)));
    }
}
