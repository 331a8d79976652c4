/// <summary>
/// Looks up localized text by key or id in the language table for the language chosen in
/// RuntimeConfig. Initialize runs lazily once and builds a key-to-id map, skipping empty keys and
/// logging duplicates, where the later row wins. GetValue(key) goes through that map to
/// GetValue(id), which reads the column for one of four languages and returns empty text for any
/// other language or a missing id. Both versions turn a literal backslash-n into a newline and
/// ASCII spaces into full-width spaces. HasValue does not call Initialize, so it returns false for
/// every key until a GetValue call has run.
/// </summary>
public class LanguageManager
{
    public static LANGUAGETYPE CommonLanguage = LANGUAGETYPE.ChineseSimplified;

    protected static AlleFen.QHDictionary<string, int> keyDict = new AlleFen.QHDictionary<string, int>();

    protected static bool isInitialized = false;

    protected static void Initialize()
    {
        if (isInitialized == true)
        {
            return;
        }
        CommonLanguage = (LANGUAGETYPE)RuntimeConfig.GetInt("Language", (int)LANGUAGETYPE.ChineseSimplified);

        keyDict.Clear();
        AlleFen.QHDictionary<int, QH_Data_Language> dict = TableManager.Instance.TableLanguage.Datas();
        for (int i = 0; i < dict.keyList.Count; i++)
        {
            int id = dict.keyList[i];
            QH_Data_Language data = dict[id];
            if (string.IsNullOrEmpty(data.Key) == true)
            {
                continue;
            }
            if (keyDict.ContainsKey(data.Key) == true)
            {
                LogManager.Instance.LogError("Language is already has Key = {0}", data.Key);
                keyDict[data.Key] = data.Id;
            }
            else
            {
                keyDict.Add(data.Key, data.Id);
            }
        }
        isInitialized = true;
    }

    public static string GetValue(string key)
    {
        Initialize();
        if(string.IsNullOrEmpty(key) == true)
        {
            return string.Empty;
        }
        if(keyDict.ContainsKey(key))
        {
            return GetValue(keyDict[key]);
        }
        LogManager.Instance.LogError("key值  ({0}) 不存在", key);
        // An unknown key is returned as the text itself, with the same newline and space
        // conversion, so missing entries still show something readable.
        return key.Replace("\\n", "\n").Replace(" ", "　");
    }

    public static string GetValue(int id)
    {
        Initialize();
        string value = string.Empty;
        if (TableManager.Instance.TableLanguage.Contains(id) == true)
        {
            QH_Data_Language data = TableManager.Instance.TableLanguage.GetElement(id);
            if (CommonLanguage == LANGUAGETYPE.ChineseSimplified)
            {
                value = data.ChineseSimplified;
            }
            else if (CommonLanguage == LANGUAGETYPE.ChineseTraditional)
            {
                value = data.ChineseTraditional;
            }
            else if (CommonLanguage == LANGUAGETYPE.Japanese)
            {
                value = data.Japanese;
            }
            else if (CommonLanguage == LANGUAGETYPE.Korean)
            {
                value = data.Korean;
            }
            else
            {
                value = string.Empty;
            }
        }
        else
        {
            LogManager.Instance.LogError("LanguageKey is nor exist ID = {0}",id);
        }
        return value.Replace("\\n","\n").Replace(" ","　");
    }
    public static bool HasValue(string key)
    {
        return keyDict.Contains(key);
    }
}
