using System.IO;
using System.IO.Compression;
using System.Text;
using UnityEngine;

/// <summary>
/// Paths of the downloaded data and the small file and log helpers of the start-up code.
/// </summary>
public class RuntimeCommon
{
    public static string PersistentDataConfigPath
    {
        get { return Application.persistentDataPath + "/config/"; }
    }

    public static string PersistentDataObjPath
    {
        get { return Application.persistentDataPath + "/data/"; }
    }

    public static string FileListName
    {
        get { return "files.txt"; }
    }

    public static string ResourceBundleExtension
    {
        get { return ".unity3d"; }
    }

    public static string GetStringByFile(string path)
    {
        return File.ReadAllText(path, Encoding.UTF8);
    }

    /// <summary>
    /// A file list line is "path,md5,length"; any other line gives false.
    /// </summary>
    public static bool GetFileMD5(string line, ref string path, ref string md5, ref long length)
    {
        string[] parts = line.Trim().Split(',');
        if (parts.Length != 3 || !long.TryParse(parts[2], out length))
        {
            return false;
        }
        path = parts[0];
        md5 = parts[1];
        return true;
    }

    public static string FormatPath(string path)
    {
        return path.Replace('\\', '/');
    }

    /// <summary>
    /// Downloaded bundles are zip files: returns the content of the first entry.
    /// </summary>
    public static byte[] GetNormalBufferFromZip(string path)
    {
        using (ZipArchive zip = ZipFile.OpenRead(path))
        using (Stream stream = zip.Entries[0].Open())
        using (MemoryStream buffer = new MemoryStream())
        {
            stream.CopyTo(buffer);
            return buffer.ToArray();
        }
    }

    public static byte[] GetBytesFromString(string text)
    {
        return Encoding.UTF8.GetBytes(text);
    }

    public static void Log(string format, params object[] args)
    {
        // Some callers pass text holding braces (json) with no arguments.
        Debug.Log(args.Length > 0 ? string.Format(format, args) : format);
    }

    public static void LogWarning(string message)
    {
        Debug.LogWarning(message);
    }
}
