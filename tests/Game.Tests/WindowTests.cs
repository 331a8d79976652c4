/*
 * Tests single UI windows with no server, by feeding server messages straight into the client's
 * handlers. The constructor resets the engine, clears DataManager and waits until UIManager has
 * built its root. Receive serializes a protobuf object and hands it to a new MessageProcessManager
 * under a message id, so the usual handlers fill DataManager before Open shows a window and runs
 * one frame. Covered here are the resource bar, the mystery cavern ranking window and the new
 * player guide over the city scene.
 */
using System.IO;
using AlleFen;
using soldaNia.dorlaRia.gameServer.protos;
using UnityEngine;
using Xunit;

public class WindowTests : System.IDisposable
{
    public WindowTests()
    {
        // The returned folder is not needed, since these tests write no files.
        TestEnv.Fresh();
        DataManager.Instance.Clear();
        Common.StartCoroutine(UIManager.Instance.Initialize());
        Player.RunUntil(() => UIManager.Instance.uiRoot != null, 5);
    }

    public void Dispose() => TestEnv.Clean();

    // A message from the game server, through the client's wrappers and handlers.
    static void Receive(int id, object msg)
    {
        // A new manager is created and handed to GGameMsgProcess on every call, so each message
        // goes through freshly registered handlers.
        MessageProcessManager manager = new MessageProcessManager();
        GGameMsgProcess.Instance.Initialize(manager);
        MemoryStream s = new MemoryStream();
        ProtoBuf.Meta.RuntimeTypeModel.Default.Serialize(s, msg);
        // Rewinding to the start is required: without it Process would read from the end of the
        // stream and get an empty message.
        s.Position = 0;
        manager.Process(id, s);
    }

    static void Resources(long money, long stamina)
    {
        // A QUERY with MONEY and STAMINA counts, sent as message 171, sets both resource values in
        // DataManager.
        Sm_ResourcePoint msg = new Sm_ResourcePoint { action = Sm_ResourcePoint.Action.QUERY };
        msg.items.Add(new Sm_ResourcePointItem { itemId = (int)RESOURCE_TYPE.MONEY, count = money });
        msg.items.Add(new Sm_ResourcePointItem { itemId = (int)RESOURCE_TYPE.STAMINA, count = stamina });
        Receive(171, msg);
    }

    static T Open<T>(UITYPE type)
    {
        // The script is fetched only after one frame so that the window's setup has run.
        Assert.True(UIManager.Instance.OpenUIWindow(type));
        Player.Frame();
        return UIManager.Instance.GetWindowScript<T>(type);
    }

    // count ranked players P1..Pn (floor 30 - i) and the player's own entry.
    static QHUI_Sanguo_MisteryRank OpenRank(int count, int myRank)
    {
        // For count 6 this gives P1..P6 with levels 10..15, floors 30..25, VIP 0 and 1 in turn,
        // and only P1 lifelong. myRank 0 leaves the player's own entry null.
        Sm_RANK msg = new Sm_RANK { action = Sm_RANK.Action.SYNC };
        for (int i = 0; i < count; i++)
        {
            msg.mysteryCavern.Add(new Sm_MysteryCavern_Total { total = i + 1, playerName = System.Text.Encoding.UTF8.GetBytes("P" + (i + 1)),
                playerLevel = 10 + i, highestLevel = 30 - i, iconId = i, vipLv = i % 2, isLifeLong = i == 0 });
        }
        if (myRank > 0)
        {
            msg.myMysteryCavern = new Sm_MysteryCavern_Total { total = myRank, playerLevel = 11, highestLevel = 29 };
        }
        Receive(367, msg);
        return Open<QHUI_SanguoRank>(UITYPE.SanguoRank).misteryContent.GetComponent<QHUI_Sanguo_MisteryRank>();
    }

    static QHUI_Sanguo_MisteryRankItem Row(QHUI_Sanguo_MisteryRank rank, int i)
    {
        // Rows are the grid's children, so i is the position on the current page, not the overall
        // rank.
        return rank.grid.transform.GetChild(i).GetComponent<QHUI_Sanguo_MisteryRankItem>();
    }

    [Fact]
    public void ResourceBar_ShowsListedRows_RefreshedByPushesOnlyWhileEnabled()
    {
        Resources(500, 40);
        QHUI_ResourceList bar = Open<QHUI_ResourceList>(UITYPE.ResourceList);
        // With only these two rows listed, the VIP money row is hidden and the stamina row sits at
        // x 200.
        bar.SetData(new QHList<RESOURCE_TYPE> { RESOURCE_TYPE.MONEY, RESOURCE_TYPE.STAMINA });
        Assert.Equal("500", bar.labelMoney.text);
        Assert.Equal("40", bar.labelStamina.text);
        Assert.False(bar.labelVipMoney.transform.parent.gameObject.activeSelf);
        Assert.Equal(200f, bar.labelStamina.transform.parent.localPosition.x);

        Resources(900, 45);
        // Pushed values show up only after time passes, so the bar refreshes on a timer, not on
        // receipt.
        Player.RunFor(0.6f);
        Assert.Equal("900", bar.labelMoney.text);
        // A null list keeps the rows visible instead of hiding them.
        bar.SetData(null);
        Assert.True(bar.labelStamina.transform.parent.gameObject.activeSelf);

        // A push received while the bar is disabled is never applied later, so the label still
        // reads 900 after re-enabling.
        bar.gameObject.SetActive(false);
        Resources(1000, 50);
        bar.gameObject.SetActive(true);
        Player.RunFor(0.6f);
        Assert.Equal("900", bar.labelMoney.text);
    }

    [Fact]
    public void RankWindow_PagesMyRankRewardsTabsAndClose()
    {
        // Six players at four rows a page make two pages (6 / 4 rounded up). Own rank 2 matches
        // P2's total, so row 1 is highlighted in gold and the fourth row stays white with no
        // effect.
        QHUI_Sanguo_MisteryRank rank = OpenRank(6, 2);
        Assert.Equal(LanguageManager.GetValue("Ranking.Title"), UIManager.Instance.GetWindowScript<QHUI_SanguoRank>(UITYPE.SanguoRank).labelTitle.text);
        Assert.Equal(LanguageManager.GetValue("MineRanking.Title_01"), rank.labelMyRank.text);
        Assert.Equal("2 11 29 1/2", rank.labelMyRankValue.text + " " + rank.labelMyLevelValue.text + " " + rank.labelMyFloorValue.text + " " + rank.labelPage.text);
        Assert.Equal(4, rank.grid.transform.childCount);
        QHUI_Sanguo_MisteryRankItem first = Row(rank, 0), mine = Row(rank, 1), fourth = Row(rank, 3);
        Assert.Equal("image_Paihang05 com_BK_1_Zi image_Paihang08 PlayerHead_0 P1 10 30", first.spriteRankValue.spriteName + " " + first.spBG.spriteName + " "
            + first.spriteVipLevel.spriteName + " " + first.spriteIcon.spriteName + " " + first.labelName.text + " " + first.labelLevel.text + " " + first.labelFloor.text);
        Assert.True(first.effect.activeSelf);
        Assert.Equal(new Color(1f, 0.88627451f, 0.26274510f), mine.labelName.color);
        Assert.Equal("4 com_BK_4 image_Paihang09 Item_1001 100", fourth.labelRabnkValue.text + " " + fourth.spBG.spriteName + " " + fourth.spriteVipLevel.spriteName
            + " " + fourth.gain.GetComponent<QHUI_Item>().spriteIcon.spriteName + " " + fourth.gain.GetComponent<QHUI_Item>().labelCount.text);
        Assert.False(fourth.effect.activeSelf);
        Assert.Equal(Color.white, fourth.labelName.color);

        // BtnLast on page 1 and a second BtnNext on page 2 both stay put, so paging is clamped to
        // 1..2.
        Player.Execute("click UIRoot/SanguoRank/Mistery/BtnLast");
        Assert.Equal("1/2", rank.labelPage.text);
        Player.Execute("click UIRoot/SanguoRank/Mistery/BtnNext");
        Player.Execute("click UIRoot/SanguoRank/Mistery/BtnNext");
        Assert.Equal("2/2", rank.labelPage.text);

        // Rows are named from Item0000, so Item0004 on page 2 is the fifth player; the reward
        // window shows rank 5 with 80 items.
        Player.Execute("click UIRoot/SanguoRank/Mistery/Grid/Item0004/BtnReward");
        QHUI_Sanguo_Rewards rewards = UIManager.Instance.GetWindowScript<QHUI_Sanguo_Rewards>(UITYPE.SanguoRankeReward);
        Assert.Equal("5", rewards.labelRank.text);
        Assert.Equal("80", rewards.grid.transform.GetChild(0).GetComponent<QHUI_Item>().labelCount.text);
        Player.Execute("click UIRoot/SanguoRankeReward/BtnClose");
        // Clicking the reward icon opens no reward window; it shows the item name and count as
        // text.
        Player.Execute("click UIRoot/SanguoRank/Mistery/Grid/Item0004/Gain");
        Player.RunFor(0.1f);
        Assert.Null(UIManager.Instance.GetWindowScript<QHUI_Sanguo_Rewards>(UITYPE.SanguoRankeReward));
        Assert.Contains(LanguageManager.GetValue("Item.Name_1001") + "x80", Player.Dump());

        Player.Execute("click UIRoot/SanguoRank/TabPvp");
        Assert.False(rank.gameObject.activeSelf);
        Assert.True(UIManager.Instance.GetWindowScript<QHUI_SanguoRank>(UITYPE.SanguoRank).pvpContent.activeSelf);
        Player.Execute("click UIRoot/SanguoRank/BtnClose");
        // The frame lets the close finish before the script is looked up again.
        Player.Frame();
        Assert.Null(UIManager.Instance.GetWindowScript<QHUI_SanguoRank>(UITYPE.SanguoRank));
    }

    [Fact]
    public void RankWindow_EmptyList_ShowsDashesAndOnePage()
    {
        // With no players and no own entry, each own value shows a dash and paging still reports
        // one page.
        QHUI_Sanguo_MisteryRank rank = OpenRank(0, 0);
        Assert.Equal("- - - 1/1", rank.labelMyRankValue.text + " " + rank.labelMyLevelValue.text + " " + rank.labelMyFloorValue.text + " " + rank.labelPage.text);
        Assert.Equal(0, rank.grid.transform.childCount);
        // A null ranking list is handled like an empty one.
        rank.SetData(new SData_SanguoRank { rankMysteryCavern = null });
        Assert.Equal("- 1/1", rank.labelMyRankValue.text + " " + rank.labelPage.text);
    }

    [Fact]
    public void RankWindow_LastPageShorterThanFour_AndUnranked()
    {
        // Rank 99999 is shown as a dash, not as a number.
        QHUI_Sanguo_MisteryRank rank = OpenRank(5, 99999);
        Assert.Equal("-", rank.labelMyRankValue.text);
        Player.Execute("click UIRoot/SanguoRank/Mistery/BtnNext");
        Assert.Equal(1, rank.grid.transform.childCount);
        // The last page holds the single leftover row, still named by overall index.
        Assert.Equal("Item0004 P5 2/2", Row(rank, 0).name + " " + Row(rank, 0).labelName.text + " " + rank.labelPage.text);
    }

    // The guide over the city scene; building 1 shows at UI (360, 180), building 2 at (-360, -180).
    static QHUI_NewPlayerGuide OpenGuide()
    {
        SceneManager.Instance.ChangeScene(SCENETYPE.CITYMAIN);
        Assert.True(Player.RunUntil(() => SceneManager.Instance.sceneAIObject != null, 5));
        SceneCityMain city = SceneManager.Instance.sceneAIObject.GetComponent<SceneCityMain>();
        // The buildings are placed before the window opens, so its first position pass already
        // sees them.
        city.buildings[1].transform.position = new Vector3(1f, 0.5f, 0f);
        city.buildings[2].transform.position = new Vector3(-1f, -0.5f, 0f);
        return Open<QHUI_NewPlayerGuide>(UITYPE.NewPlayerGuide);
    }

    static QH_Data_NewPlayerGuide Step(int id)
    {
        return TableManager.Instance.TableNewPlayerGuide.GetElement(id);
    }

    [Fact]
    public void Guide_OpenGuide_EachMaskType()
    {
        QHUI_NewPlayerGuide guide = OpenGuide();
        GameObject mask = guide.mWidGet.gameObject, finger = guide.mPointTween.gameObject;
        // Step 1 shows only text and the guide head, with no mask or finger.
        guide.OpenGuide(Step(1));
        Assert.False(mask.activeSelf || finger.activeSelf);
        Assert.Equal(LanguageManager.GetValue("Guide.Desc_01"), guide.labelGuideDesc.text);
        Assert.Equal(new Vector3(-184f, 40f, 0f), guide.guideHead.transform.localPosition);

        guide.OpenGuide(Step(2));
        // Masks and the finger tween into place, so positions are read after 0.4 seconds.
        Player.RunFor(0.4f);
        Assert.Equal(new Vector3(-540f, 300f, 0f), mask.transform.localPosition);
        Assert.Equal(new Vector3(-540f, 300f, 0f), finger.transform.localPosition);
        Assert.Equal(new Vector3(0f, 0f, 90f), finger.transform.localEulerAngles);
        Assert.Equal(new Vector2(120f, 80f), guide.mWidGet.localSize);
        Assert.Equal(new Vector3(0f, 180f, 0f), guide.guideBack.transform.localEulerAngles);
        Assert.Equal(new Vector3(100f, -150f, 0f), guide.labelGuideDesc.transform.parent.localPosition);

        guide.OpenGuide(Step(3));
        Player.RunFor(0.4f);
        Assert.Equal(new Vector3(370f, 200f, 0f), finger.transform.localPosition);
        Assert.Equal(new Vector3(0f, 0f, 180f), finger.transform.localEulerAngles);

        guide.OpenGuide(Step(5));
        Assert.True(mask.activeSelf);
        Assert.False(finger.activeSelf || guide.labelGuideDesc.transform.parent.gameObject.activeSelf);
        Assert.Equal(Vector2.zero, guide.mWidGet.localSize);

        // Step 6 follows building 2: the finger sits 30 above its UI point (-360, -180), and one
        // frame after the building moves to the origin it is at (0, 30).
        guide.OpenGuide(Step(6));
        Assert.Equal(new Vector3(-360f, -150f, 0f), finger.transform.localPosition);
        SceneManager.Instance.sceneAIObject.GetComponent<SceneCityMain>().buildings[2].transform.position = Vector3.zero;
        Player.Frame();
        Assert.Equal(new Vector3(0f, 30f, 0f), finger.transform.localPosition);

        // Reset clears the step data and the no-mask flag but leaves the full-screen mask as it
        // was.
        guide.SetAllMask(true);
        guide.Reset();
        Assert.False(guide.isNoMaskGuide);
        Assert.True(guide.allMask.activeSelf);
        Assert.False(mask.activeSelf || finger.activeSelf);
        Assert.Null(guide.mData);
    }

    [Fact]
    public void Guide_MissingGuideDesc_HidesTheTextBox()
    {
        QHUI_NewPlayerGuide guide = OpenGuide();
        // Step 4 has no guide text, so the text box is hidden and the mask sits at (100, -50).
        guide.OpenGuide(Step(4));
        Assert.False(guide.labelGuideDesc.transform.parent.gameObject.activeSelf);
        Assert.Equal(new Vector3(100f, -50f, 0f), guide.mWidGet.transform.localPosition);
    }

    [Fact]
    public void Guide_InvalidMaskSize_HidesTheFinger()
    {
        QHUI_NewPlayerGuide guide = OpenGuide();
        // Step 7's invalid mask size still shows the mask but hides the finger.
        guide.OpenGuide(Step(7));
        Assert.True(guide.mWidGet.gameObject.activeSelf);
        Assert.False(guide.mPointTween.gameObject.activeSelf);
    }
}
