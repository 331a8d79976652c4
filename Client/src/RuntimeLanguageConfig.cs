/// <summary>
/// Texts the start-up and network code shows: the language table's text when it has the key, else the given default.
/// </summary>
public class RuntimeLanguageConfig
{
    public const string TITLE_CONNECTERROR = "Runtime.Title_ConnectError";
    public const string TEXT_CONNECTERROR = "Runtime.Text_ConnectError";
    public const string BUTTON_CONNECTERROR = "Runtime.Button_ConnectError";

    public static string GetString(string key, string defaultValue)
    {
        return LanguageManager.HasValue(key) ? LanguageManager.GetValue(key) : defaultValue;
    }
}
