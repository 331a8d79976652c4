/// <summary>
/// The static tables, each loaded from its text file under Resources/Table on first use.
/// </summary>
public class TableManager
{
    /// <summary>
    /// Holds the single manager that Instance creates on first access and returns afterward.
    /// </summary>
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

    /// <summary>
    /// Each field is built with its table's resource path when the manager is constructed. Rows are
    /// read through the table: TablePayment.Datas() in SData_Order and TableNewPlayerGuide.Datas()
    /// in SceneCityMain, whose keyList gives table order.
    /// </summary>
    public QHTable<QH_Data_Language> TableLanguage = new QHTable<QH_Data_Language>("Table/Language");
    public QHTable<QH_Data_Payment> TablePayment = new QHTable<QH_Data_Payment>("Table/Payment");
    public QHTable<QH_Data_RankReward> TableRankReward = new QHTable<QH_Data_RankReward>("Table/RankReward");
    public QHTable<QH_Data_NewPlayerGuide> TableNewPlayerGuide = new QHTable<QH_Data_NewPlayerGuide>("Table/NewPlayerGuide");
    public QHTable<QH_Data_HeroBase> TableHeroBase = new QHTable<QH_Data_HeroBase>("Table/HeroBase");
    public QHTable<QH_Data_HeroExp> TableHeroExp = new QHTable<QH_Data_HeroExp>("Table/HeroExp");
    public QHTable<QH_Data_HeroLevelLimit> TableHeroLevelLimit = new QHTable<QH_Data_HeroLevelLimit>("Table/HeroLevelLimit");
    public QHTable<QH_Data_HeroAttrType> TableHeroAttrType = new QHTable<QH_Data_HeroAttrType>("Table/HeroAttrType");
    public QHTable<QH_Data_HeroYokeEffect> TableHeroYokeEffect = new QHTable<QH_Data_HeroYokeEffect>("Table/HeroYokeEffect");
    public QHTable<QH_Data_SkillBase> CheckTableSkillBase = new QHTable<QH_Data_SkillBase>("Table/SkillBase");
    public QHTable<QH_Data_ItemBagConfig> TableItemBagConfig = new QHTable<QH_Data_ItemBagConfig>("Table/ItemBagConfig");
    /// <summary>
    /// SpecialItem reads a lieutenant item's row from this table by item id with GetElement; each
    /// row holds the lieutenant's profession and its attribute type and value.
    /// </summary>
    public QHTable<QH_Data_ItemTemplate_Lieutenant> TableItemTemplate_Lieutenant = new QHTable<QH_Data_ItemTemplate_Lieutenant>("Table/ItemTemplate_Lieutenant");
}
