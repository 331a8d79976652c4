using System.IO;
using UnityEngine;

// Each test starts on a cleared engine with its own empty persistent-data folder, deleted by Clean at its end.
static class TestEnv
{
    static string dir;

    public static string Fresh()
    {
        dir = Directory.CreateTempSubdirectory("game-test").FullName;
        System.Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", dir);
        Player.Reset();
        return dir;
    }

    public static void Clean()
    {
        Player.Reset();
        try { Directory.Delete(dir, true); } catch (IOException) { }
    }
}
