/*
 * Keeps one lazily created instance, and its first access loads the stored last-change day from
 * player preferences into a static field.
 */
using System;
using UnityEngine;


public class ResetDataAtServerDayChanged 
{
	static int lastChangeDay;
	public ResetDataAtServerDayChanged()
    {
	}
	
	private static ResetDataAtServerDayChanged _instance = null;
    public static ResetDataAtServerDayChanged Instance{
		get
        {
            if (_instance == null)
            {
                _instance = new ResetDataAtServerDayChanged();
				// _instance is assigned before this parse, so if Convert.ToInt32 throws on a
				// non-integer string, later accesses skip loading and lastChangeDay keeps 0.
				ResetDataAtServerDayChanged.lastChangeDay = System.Convert.ToInt32(PlayerPrefManager.GetStringValue(PlayerPrefManager.LAST_CHANGE_DAY, "0"));
            }

            return _instance;
        }
    }

	public void ResetData(DateTime serverDateTime)
	{

	}


    private void ResetSData_Pve()
    {

    }
}
