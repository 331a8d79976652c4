/*
 * Reads and writes string login values for this device in PlayerPrefs under the key names defined
 * here.
 */
using UnityEngine;

/// <summary>
/// Values of this device's login kept in PlayerPrefs.
/// </summary>
public class LocalPrefManager
{
    public const string playerID = "PlayerID";
    public const string loginType = "LoginType";
    public const string loginType_yijie = "Yijie";

    public static string GetStringValue(string key, string defaultValue)
    {
        string value = PlayerPrefs.GetString(key);
        // PlayerPrefs returns an empty string for a missing key, so a missing or empty value both
        // give defaultValue.
        return string.IsNullOrEmpty(value) ? defaultValue : value;
    }

    public static void SetStringValue(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
    }
}
