using AlleFen;

/// <summary>
/// Rewards of a rank (Id): item id and count pairs.
/// </summary>
public class QH_Data_RankReward
{
    public int Id;
    public QHList<Int2> MysteryCavern;
}
