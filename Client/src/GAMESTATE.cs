/// <summary>
/// State of the game (GameMain.State).
/// </summary>
public enum GAMESTATE
{
}
