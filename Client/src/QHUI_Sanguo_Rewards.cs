/*
 * Fills a reward grid by reusing existing child objects, setting each slot from an Int2 of item id
 * and count, then hiding unused objects and laying the grid out.
 */
using System.Collections.Generic;
using AlleFen;
using UnityEngine;

/// <summary>
/// The rewards window of a rank: its rank and one item slot per reward.
/// </summary>
public class QHUI_Sanguo_Rewards : UIBase
{
    public UILabel labelRank;
    public GameObject item;
    public QH_Grid grid;

    public void SetData(QHList<Int2> rewards, int rank)
    {
        labelRank.text = rank.ToString();
        // Candidate objects for reuse; whatever is still in this list after the loop is treated as
        // spare.
        List<GameObject> itemList = Common.GetCanUseItemList(grid.gameObject);
        for (int i = 0; i < rewards.Count; i++)
        {
            ItemBase reward = new ItemBase();
            reward.SetData(rewards[i].field1);
            // field2 is the count, for example "1001:5" gives five of item 1001.
            reward.size = rewards[i].field2;
            Common.GetNewItemObj<QHUI_Item>(itemList, grid.gameObject, item).SetData(reward);
        }
        // Hides the leftover objects from an earlier, longer reward list.
        for (int i = 0; i < itemList.Count; i++)
        {
            itemList[i].SetActive(false);
        }
        grid.SetPosition();
    }

    public void OnClickClose()
    {
        UIManager.Instance.CloseUIWindow(UITYPE.SanguoRankeReward);
    }
}
