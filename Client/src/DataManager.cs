/// <summary>
/// The player's data received from the game server.
/// </summary>
public class DataManager
{
    private static DataManager _instance;
    public static DataManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DataManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Set by GGameMsgProcess.OnLogin from the login reply; 0 before that and after Clear.
    /// </summary>
    public long serverTime;
    /// <summary>
    /// OnLogin writes id, name, level and vipLevel into this object in place.
    /// </summary>
    public SData_Player data_player = new SData_Player();
    public SData_Order data_Order = new SData_Order();
    public SData_PlayerResource data_playerResource = new SData_PlayerResource();
    public SData_SanguoRank data_SanguoRank = new SData_SanguoRank();
    public SData_HeroTeam data_HeroTeam = new SData_HeroTeam();
    public SData_ItemBag data_itemBag = new SData_ItemBag();

    /// <summary>
    /// Each container is replaced by a new instance, not emptied, so a reference cached before
    /// Clear keeps the old data; read through Instance afterwards.
    /// </summary>
    public void Clear()
    {
        serverTime = 0;
        data_player = new SData_Player();
        data_Order = new SData_Order();
        data_playerResource = new SData_PlayerResource();
        data_SanguoRank = new SData_SanguoRank();
        data_HeroTeam = new SData_HeroTeam();
        data_itemBag = new SData_ItemBag();
    }
}
