/*
 * Fills one mystery ranking row: rank badge, background and text by position, head icon, VIP
 * badge, level, floor, label colors, and a reward item read from the rank reward table. The rank
 * is kept so OnClickGain can open the reward window with that rank's full reward list. Clicks on
 * the reward item route to OpenTips through the name-based event set in SetData.
 */
using soldaNia.dorlaRia.gameServer.protos;
using UnityEngine;

public class QHUI_Sanguo_MisteryRankItem : UIBase
{
    private const string TOP01 = "image_Paihang05";
    private const string TOP02 = "image_Paihang06";
    private const string TOP03 = "image_Paihang07";

    public UISprite spriteRankValue;
    public UISprite spriteIcon;
    public UISprite spriteVipLevel;
    public UILabel labelRabnkValue;
    public UILabel labelName;
    public UILabel labelLevel;
    public UILabel labelFloor;
    public GameObject gain;
    public GameObject effect;
    public UISprite spBG;

    int rank;

    public void SetData(int rank, int iconId, int level, int hLevel, string name, UISprite vipLevel, Color color)
    {
        this.rank = rank;

        // Any rank of 3 or below turns the effect on.
        if (rank <= 3)
        {
            effect.SetActive(true);
        }
        else
        {
            effect.SetActive(false);
        }
        // Ranks 1 to 3 get a badge sprite and empty text; any other rank gets no sprite, its
        // number as text and the default background, e.g. rank 7 shows "7" on "com_BK_4".
        spriteRankValue.spriteName = SpritePath(rank);
        labelRabnkValue.text = RankText(rank);
        spBG.spriteName = SpBg(rank);

        labelName.text = name;
        spriteIcon.spriteName = GameCommon.GetPlayerHeadById(iconId);
        // Only the name and size are copied from the passed sprite.
        spriteVipLevel.spriteName = vipLevel.spriteName;
        spriteVipLevel.width = vipLevel.width;
        spriteVipLevel.height = vipLevel.height;
        labelLevel.text = level.ToString();
        labelFloor.text = hLevel.ToString();

        AlleFen.QHDictionary<int, QH_Data_RankReward> rankData = TableManager.Instance.TableRankReward.Datas();

        ItemBase item = new ItemBase();
        QHUI_Item itemScript = gain.GetComponent<QHUI_Item>();

        // The reward table must hold an entry for this rank with at least one MysteryCavern
        // element; the first element supplies the item id (field1) and the count (field2).
        int id = rankData[rank].MysteryCavern[0].field1;
        int num = rankData[rank].MysteryCavern[0].field2;
        item.SetData(id);
        item.size = num;

        labelRabnkValue.color = color;
        labelName.color = color;
        labelLevel.color = color;
        labelFloor.color = color;
        // OpenTips is looked up by name on this object, so renaming it breaks the reward tooltip.
        itemScript.SetEvent(this.gameObject, "OpenTips", itemScript.gameObject);
        itemScript.SetData(item);
    }

    public void OnClickGain()
    {
        AlleFen.QHDictionary<int, QH_Data_RankReward> rankData = TableManager.Instance.TableRankReward.Datas();
        if (UIManager.Instance.OpenUIWindow(UITYPE.SanguoRankeReward))
        {
            QHUI_Sanguo_Rewards script = UIManager.Instance.GetWindowScript<QHUI_Sanguo_Rewards>(UITYPE.SanguoRankeReward);
            // Passes the whole reward list for the rank, not only the first element shown in the
            // row.
            script.SetData(rankData[rank].MysteryCavern, rank);
        }
    }

    private string SpritePath(int rank)
    {
        string str = string.Empty;
        switch (rank)
        {
            case 1: str = QHUI_Sanguo_MisteryRankItem.TOP01;
                break;
            case 2: str = QHUI_Sanguo_MisteryRankItem.TOP02;
                break;
            case 3: str = QHUI_Sanguo_MisteryRankItem.TOP03;
                break;
            default: str = string.Empty;
                break;
        }
        return str;
    }
    public string RankText(int rank)
    {
        string str = string.Empty;
        switch (rank)
        {
            // Ranks 1 to 3 show no number because their badge sprite stands for the rank.
            case 1: str = string.Empty;
                break;
            case 2: str = string.Empty;
                break;
            case 3: str = string.Empty;
                break;
            default: str = rank.ToString();
                break;
        }
        return str;
    }

    public string SpBg(int rank)
    {
        string str = string.Empty;
        switch (rank)
        {
            case 1: str = "com_BK_1_Zi";
                break;
            case 2: str = "com_BK_2_lan";
                break;
            case 3: str = "com_BK_3_lv";
                break;
            default: str = "com_BK_4";
                break;
        }
        return str;
    }

    void OpenTips(GameObject obj)
    {
        // Reads the item from the clicked QHUI_Item and shows a tip at its position and widget
        // size through a coroutine.
        ItemBase item = obj.GetComponent<QHUI_Item>().mItem;
        Common.StartCoroutine(GameCommon.PushTips(item, obj.transform.position, obj.GetComponent<UIWidget>().localSize));
    }
}
