/// <summary>
/// The static tables, each loaded from its text file under Resources/Table on first use.
/// </summary>
public class TableManager
{
    private static TableManager _instance;
    public static TableManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new TableManager();
            }
            return _instance;
        }
    }

    public QHTable<QH_Data_Language> TableLanguage = new QHTable<QH_Data_Language>("Table/Language");
    public QHTable<QH_Data_Payment> TablePayment = new QHTable<QH_Data_Payment>("Table/Payment");
    public QHTable<QH_Data_RankReward> TableRankReward = new QHTable<QH_Data_RankReward>("Table/RankReward");
    public QHTable<QH_Data_NewPlayerGuide> TableNewPlayerGuide = new QHTable<QH_Data_NewPlayerGuide>("Table/NewPlayerGuide");
}
