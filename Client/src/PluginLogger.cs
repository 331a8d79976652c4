/*
 * Singleton that formats game events into strings and passes them to PlatformTool.DataLog2 under
 * fixed keys. DataLog2 then decides by platform whether, and through which plugin call, they are
 * sent.
 */
using UnityEngine;

public class PluginLogger
{
    public const string LOG_LEVEL = "Level";
    public const string LOG_REWARD = "Reward";
    public const string LOG_ONPURCHASE = "OnPurchase";
    public const string LOG_PVE = "PVE";

	protected static PluginLogger _instance = null;
	
	public static PluginLogger Instance
	{
		get 
		{
			if (_instance == null)
			{
				_instance = new PluginLogger();
			}
			
			return _instance;
		}
	}

	/// <summary>
	/// 等级日志
	/// </summary>
	/// <param name="playerLevel"></param>
	public void LogLevel(int playerLevel)
    {
        string value = string.Format("{0}", playerLevel);
        PlatformTool.instance.DataLog2(LOG_LEVEL, value);
    }

	/// <summary>
	/// 货币日志
	/// </summary>
	/// <param name="count"></param>
	/// <param name="reason"></param>
	public void LogReward(long count, string reason)
    {
        // Joins count and reason with ':'; 50 and "quest", for example, give "50:quest".
        string value = string.Format("{0}:{1}", count, reason);
        PlatformTool.instance.DataLog2 (LOG_REWARD, value);
    }

	/// <summary>
	/// 游戏内充值日志
	/// </summary>
	/// <param name="itemName"></param>
	/// <param name="count"></param>
	/// <param name="price"></param>
	public void LogPurchase(string itemName, long count, double price)
    {
        // Joins fields with ':'; item "Gem", count 10 and price 6, for example, give "Gem:10:6".
        string value = string.Format("{0}:{1}:{2}", itemName, count, price);
        PlatformTool.instance.DataLog2(LOG_ONPURCHASE, value);
    }


    public void LogPVEState(int id, int state)
    {
        string value = string.Format("{0}:{1}", id, state);
        // State 2 gets a ":Failed" suffix, so id 12 with state 2 gives "12:2:Failed"; any other
        // state is sent as plain id:state.
        if (state == 2)
        {
            value += ":Failed";
        }
        PlatformTool.instance.DataLog2(LOG_PVE, value);
    }
}
