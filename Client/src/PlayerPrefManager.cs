/*
 * Reads PlayerPrefs strings, treating a missing or empty value as the given default.
 */
using UnityEngine;

/// <summary>
/// Values kept in PlayerPrefs.
/// </summary>
public class PlayerPrefManager
{
    public const string LAST_CHANGE_DAY = "LastChangeDay";

    public static string GetStringValue(string key, string defaultValue)
    {
        string value = PlayerPrefs.GetString(key);
        return string.IsNullOrEmpty(value) ? defaultValue : value;
    }
}
