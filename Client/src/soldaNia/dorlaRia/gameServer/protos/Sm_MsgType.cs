namespace soldaNia.dorlaRia.gameServer.protos
{
    /// <summary>
    /// Ids of the server messages the client handles on the game connection.
    /// </summary>
    public enum Sm_MsgType
    {
        Reconnect = 3,
        Login_GameServer = 101,
        ItemBag = 160,
        ResourcePoint = 171,
        Heros = 261,
    }
}
