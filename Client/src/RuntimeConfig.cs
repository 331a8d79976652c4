/*
 * The config text is parsed once into a dictionary that GetInt and GetString query. A missing key
 * gives the caller's default, and so does a value that int.TryParse rejects in GetInt.
 */
using AlleFen;
using UnityEngine;

/// <summary>
/// Settings shipped with the client: the key=value lines of Resources/Config/RuntimeConfig.txt,
/// read on first use.
/// </summary>
public class RuntimeConfig
{
    protected static QHDictionary<string, string> mValues;

    protected static QHDictionary<string, string> Values
    {
        get
        {
            if (mValues == null)
            {
                mValues = new QHDictionary<string, string>();
                TextAsset asset = Resources.Load("Config/RuntimeConfig", typeof(TextAsset)) as TextAsset;
                string[] lines = asset.text.Split('\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    int index = lines[i].IndexOf('=');
                    // Lines with no '=', or starting with '=', are skipped. The value keeps any
                    // later '=' signs, both sides are trimmed (which also drops a CRLF line's
                    // '\r'), and a repeated key keeps its last value. For example, "a = b=c" gives
                    // key "a" and value "b=c".
                    if (index > 0)
                    {
                        mValues[lines[i].Substring(0, index).Trim()] = lines[i].Substring(index + 1).Trim();
                    }
                }
            }
            return mValues;
        }
    }

    public static int GetInt(string key, int defaultValue)
    {
        int value;
        if (Values.ContainsKey(key) && int.TryParse(Values[key], out value))
        {
            return value;
        }
        return defaultValue;
    }

    public static string GetString(string key, string defaultValue)
    {
        return Values.ContainsKey(key) ? Values[key] : defaultValue;
    }
}
