/// <summary>
/// Sound effects. No audio is played, so a played effect is only logged.
/// </summary>
public class SoundManager
{
    public static void StaticPlaySE(string path)
    {
        LogManager.Instance.Log("PlaySE {0}", path);
    }
}
