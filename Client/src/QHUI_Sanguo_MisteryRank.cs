/*
 * Shows the mystery cavern ranking four rows per page, plus the player's own rank, level and
 * floor, with previous and next page buttons. SetData stores the data, fills the player's own
 * labels, computes the page count and draws page 1. The page buttons move curPage within
 * 1..maxPage and redraw through SetUIdata. Each redraw destroys the grid's current rows and builds
 * new ones from the rank list, giving every row its values, a VIP badge and a highlight color.
 * GetUIScript keeps a separate id-keyed cache of rows in mItemList.
 */
using soldaNia.dorlaRia.gameServer.protos;
using System;
using System.Collections.Generic;
using UnityEngine;

public class QHUI_Sanguo_MisteryRank : UIBase
{
    public UILabel labelRank;
    public UILabel labelName;
    public UILabel labelLevel;
    public UILabel labelFloor;
    public UILabel labelGain;
    public UILabel labelMyRank;
    public UILabel labelMyRankValue;
    public UILabel labelMyLevel;
    public UILabel labelMyLevelValue;
    public UILabel labelMyFloor;
    public UILabel labelMyFloorValue;
    public UILabel labelTime;
    public GameObject item;
    public QH_Grid grid;
    public UILabel labelPage;

    /// <summary>
    /// Current page, 1-based; the page buttons keep it between 1 and maxPage.
    /// </summary>
    private int curPage;
    /// <summary>
    /// Page count, at least 1 even when the list is empty.
    /// </summary>
    private int maxPage;

    private SData_SanguoRank data;

    public AlleFen.QHDictionary<int, QHUI_Sanguo_MisteryRankItem> mItemList = new AlleFen.QHDictionary<int, QHUI_Sanguo_MisteryRankItem>();

    public void SetData(SData_SanguoRank data)
    {
        this.data = data;

        List<soldaNia.dorlaRia.gameServer.protos.Sm_MysteryCavern_Total> rankList = data.rankMysteryCavern;
        // Either a missing list or a missing own entry leaves all three own values as dashes.
        if (rankList == null || data.myMysteryCavern == null)
        {
            labelMyFloorValue.text = "-";
            labelMyLevelValue.text = "-";
            labelMyRankValue.text = "-";
        }
        else
        {
            labelMyFloorValue.text = data.myMysteryCavern.highestLevel.ToString();
            labelMyLevelValue.text = data.myMysteryCavern.playerLevel.ToString();
            // A total of exactly 99999 shows a dash instead of the number.
            if (data.myMysteryCavern.total == 99999)
                labelMyRankValue.text = "-";
            else
                labelMyRankValue.text = data.myMysteryCavern.total.ToString();
        }

        if (rankList == null)
        {
            // An empty list replaces null on the shared data object so the paging math and
            // SetUIdata can read Count.
            data.rankMysteryCavern = new List<soldaNia.dorlaRia.gameServer.protos.Sm_MysteryCavern_Total>();
        }
        // Four rows per page, rounded up: 9 entries give ceil(2.25) = 3 pages; 0 entries give 0,
        // which is raised to 1 below.
        maxPage = Mathf.CeilToInt(data.rankMysteryCavern.Count / 4f);
        if (maxPage == 0)
        {
            maxPage = 1;
        }
        curPage = 1;
        SetUIdata(curPage);

        labelMyRank.text = LanguageManager.GetValue("MineRanking.Title_01");
        labelMyLevel.text = LanguageManager.GetValue("MineRanking.Title_02");
        labelMyFloor.text = LanguageManager.GetValue("MineRanking.Title_03");

        labelRank.text = LanguageManager.GetValue("Ranking.Title_01");
        labelName.text = LanguageManager.GetValue("Ranking.Title_02");
        labelLevel.text = LanguageManager.GetValue("Ranking.Title_03");
        labelFloor.text = LanguageManager.GetValue("Ranking.Title_04");
        labelGain.text = LanguageManager.GetValue("Ranking.Title_05");
        labelTime.text = LanguageManager.GetValue("Ranking.Mail_Txt01");

    }

    public void SetUIdata(int curPage)
    {
        List<GameObject> itemList = Common.GetCanUseItemList(grid.gameObject);

        // Page p covers indices (p-1)*4 through p*4-1, clamped to the last entry: with 9 entries,
        // page 3 gives 8..11, clamped to 8..8, so one row. With an empty list, page 1 gives 0..-1
        // and no rows are built.
        int minCount = (curPage - 1)*4;
        int maxCount = curPage*4 -1;

        if (maxCount >= data.rankMysteryCavern.Count)
            maxCount = data.rankMysteryCavern.Count - 1;

        //清除上一轮界面
        if (itemList.Count > 0)
        {
            for (int i = 0; i < itemList.Count; i++)
            {
                // Object.Destroy only removes the object after the current frame, so unparenting
                // first keeps the old rows out of the grid when grid.SetPosition lays out the new
                // ones.
                itemList[i].transform.parent = null;
                UnityEngine.Object.Destroy(itemList[i]);
            }
            itemList.Clear();
        }

        for (int i = minCount; i <= maxCount; ++i)
        {
            QHUI_Sanguo_MisteryRankItem script = Common.GetNewItemObj<QHUI_Sanguo_MisteryRankItem>(itemList, grid.gameObject, item);
            // Row names carry the list index in four digits, e.g. index 7 becomes "Item0007".
            script.gameObject.name = string.Format("Item{0:D4}", i);
            int rank = data.rankMysteryCavern[i].total;
            int iconId = data.rankMysteryCavern[i].iconId;
            int level = data.rankMysteryCavern[i].playerLevel;
            int hLevel =  data.rankMysteryCavern[i].highestLevel;
            string name = CommonVariable.GetStringByBuffer(data.rankMysteryCavern[i].playerName);
            // This sprite only carries a sprite name and size to the row, which copies them onto
            // its own badge.
            UISprite vipLevel = new UISprite();

            // The lifelong flag takes precedence over the VIP level; a VIP level of 0 or lower
            // gets the gray 88x88 frame.
            if (data.rankMysteryCavern[i].isLifeLong)
            {
                vipLevel.spriteName = "image_Paihang08";
                vipLevel.width = 132;
                vipLevel.height = 91;
            }
            else
                if (data.rankMysteryCavern[i].vipLv >= 1)
                {
                    vipLevel.spriteName = "image_Paihang09";
                    vipLevel.width = 132;
                    vipLevel.height = 91;
                }
                else
                {
                    vipLevel.spriteName = "com_GeZi_101_Gray";
                    vipLevel.width = 88;
                    vipLevel.height = 88;
                }


            Color color = new Color();
            if (data.myMysteryCavern == null)
            {
                color = Color.white;
            }
            else if (data.rankMysteryCavern[i].total == data.myMysteryCavern.total)
            {
                color = new Color(1f, 0.88627451f, 0.26274510f);
            }
            else
            {
                color = Color.white;
            }

            script.SetData(rank, iconId, level, hLevel, name, vipLevel, color);
        }

        labelPage.text = string.Format("{0}/{1}", curPage, maxPage);
        // Re-layout after the rows are replaced.
        grid.SetPosition();
    }

    /// <summary>
    /// Returns the cached row for id, or instantiates the item template under the grid, names it
    /// "item" plus the id padded to two digits (5 becomes "item05") and caches it; these rows are
    /// separate from the ones SetUIdata builds and destroys.
    /// </summary>
    public QHUI_Sanguo_MisteryRankItem GetUIScript(int id)
    {
        if (mItemList.ContainsKey(id))
        {
            return mItemList[id];
        }

        GameObject obj = Instantiate(item) as GameObject;
        Common.AddChildToGameObject(grid.gameObject, obj);
        obj.name = "item" + id.ToString().PadLeft(2, '0');
        QHUI_Sanguo_MisteryRankItem script = obj.GetComponent<QHUI_Sanguo_MisteryRankItem>();
        mItemList.Add(id, script);
        return script;
    }

    public void OnClickLastPage()
    {
        // Already on the first page: do nothing.
        if (curPage <= 1)
            return;
        curPage--;
        SetUIdata(curPage);
    }

    public void OnClickNextPage()
    {
        // Already on the last page: do nothing.
        if (curPage >= maxPage)
            return;
        curPage++;
        SetUIdata(curPage);
    }
}
