// Stands in for the Unity engine: time, screen, keys, application, PlayerPrefs, device and console log.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch up = Stopwatch.StartNew();

        public static float deltaTime { get; internal set; }

        /// <summary>
        /// Fixed at 0.02 here with no setter, while in Unity it is settable and only defaults to
        /// 0.02.
        /// </summary>
        public static float fixedDeltaTime { get { return 0.02f; } }

        public static float realtimeSinceStartup { get { return (float)up.Elapsed.TotalSeconds; } }

        public static float time { get; internal set; }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }

        public static int height { get { return 720; } }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        // Keys typed with the player's `key` command; down for the next frame only.
        internal static HashSet<KeyCode> down = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }
    }

    public enum RuntimePlatform
    {
        IPhonePlayer = 8,
        LinuxPlayer = 13
    }

    public static class Application
    {
        /// <summary>
        /// Only stored here, since frames run at about 60 a second whatever it is set to; Unity
        /// uses it to pace frames.
        /// </summary>
        public static int targetFrameRate { get; set; }

        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

        public static string persistentDataPath
        {
            get { return Directory.CreateDirectory(Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH") ?? "PersistentData").FullName; }
        }

        public static void Quit()
        {
            Player.Quit();
        }
    }

    public static class PlayerPrefs
    {
        internal static Dictionary<string, string> prefs;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, string> Prefs
        {
            get { return prefs ??= File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>(); }
        }

        public static string GetString(string key)
        {
            return Prefs.TryGetValue(key, out string v) ? v : "";
        }

        /// <summary>
        /// Writes the file on every set here, while Unity writes prefs to disk on PlayerPrefs.Save
        /// or at quit.
        /// </summary>
        public static void SetString(string key, string value)
        {
            Prefs[key] = value;
            File.WriteAllText(FilePath, JsonSerializer.Serialize(prefs));
        }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get { return Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName))).ToLowerInvariant(); }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}
