using System.Collections;
using System.IO;
using AlleFen;
using UnityEngine;

/// <summary>
/// Fetches the file list ("path,md5,length" lines) from the resource address, downloads each file whose md5
/// differs from the local list into the persistent data folder, saves the list, then calls the end event.
/// </summary>
public class ResourceDownload
{
    public delegate void EndEvent();

    public static void StartDownload(EndEvent endEvent)
    {
        Common.StartDontDestroyCoroutine(Download(endEvent));
    }

    protected static IEnumerator Download(EndEvent endEvent)
    {
        string url = RuntimeConfig.GetString("ResourceUrl", string.Empty);
        string listPath = RuntimeCommon.PersistentDataConfigPath + RuntimeCommon.FileListName;
        WWW list = new WWW(url + RuntimeCommon.FileListName);
        yield return list;
        // On a failure the list is not saved, so the next start fetches again; the game runs on what it has.
        string error = list.error;
        if (error == null)
        {
            QHDictionary<string, string> local = ReadList(File.Exists(listPath) ? RuntimeCommon.GetStringByFile(listPath) : string.Empty);
            QHDictionary<string, string> remote = ReadList(list.text);
            for (int i = 0; i < remote.keyList.Count && error == null; i++)
            {
                string path = remote.keyList[i];
                if (local.ContainsKey(path) && local[path] == remote[path])
                {
                    continue;
                }
                WWW file = new WWW(url + path);
                yield return file;
                error = file.error;
                if (error == null)
                {
                    string savePath = Path.Combine(Application.persistentDataPath, path);
                    Directory.CreateDirectory(Path.GetDirectoryName(savePath));
                    File.WriteAllBytes(savePath, file.bytes);
                    LogManager.Instance.Log("ResourceDownload {0}", path);
                }
            }
        }
        if (error == null)
        {
            Directory.CreateDirectory(RuntimeCommon.PersistentDataConfigPath);
            File.WriteAllText(listPath, list.text);
        }
        else
        {
            LogManager.Instance.LogError("ResourceDownload {0}: {1}", url, error);
        }
        ResourceManager.Instance.Initialize();
        endEvent();
    }

    // path -> md5 of a file list.
    protected static QHDictionary<string, string> ReadList(string text)
    {
        QHDictionary<string, string> files = new QHDictionary<string, string>();
        string[] lines = text.Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            string path = string.Empty, md5 = string.Empty;
            long length = 0;
            if (RuntimeCommon.GetFileMD5(lines[i], ref path, ref md5, ref length))
            {
                files[path] = md5;
            }
        }
        return files;
    }
}
