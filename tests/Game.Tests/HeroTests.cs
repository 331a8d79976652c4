using System;
using System.IO;
using soldaNia.dorlaRia.gameServer.protos;
using UnityEngine;
using Xunit;

public class HeroTests : IDisposable
{
    readonly GameServer server = new GameServer();

    public HeroTests()
    {
        TestEnv.Fresh();
        server.Start(Path.Combine(AppContext.BaseDirectory, "sample-data.json"), 0, 0, 0, 0);
    }

    public void Dispose()
    {
        GameMain.Disconect();
        server.Stop();
        TestEnv.Clean();
    }

    // Starts the game, logs in on the server stand-in's sample player and opens the hero window with the city's hero button.
    QHUI_HeroInfo Open()
    {
        GameMain.GameStart("127.0.0.1", server.CenterPort);
        Player.RunUntil(() => SceneManager.Instance.currentScene == SCENETYPE.LOGIN, 5);
        GameMain.StartConnection("127.0.0.1", server.CenterPort, "0000000000000000_10000", "TOKEN_PLACEHOLDER", 1, false);
        // Login counts as done once the system UI exists and the server's hero list has arrived.
        Assert.True(Player.RunUntil(() => UIManager.Instance.mSystemOperation != null && DataManager.Instance.data_HeroTeam.mHasHeroList.Count > 0, 10));
        Click("BtnHero");
        return UIManager.Instance.GetWindowScript<QHUI_HeroInfo>(UITYPE.HEROINFO);
    }

    static void Click(string path)
    {
        // Execute must return an empty string, and the frame after it lets the click's handlers
        // run.
        Assert.Equal("", Player.Execute("click " + path));
        Player.Frame();
    }

    [Fact]
    public void HeroWindow_ShowsTheServersHero_LevelUpAndEquipRefreshIt()
    {
        QHUI_HeroInfo hero = Open();
        Assert.Equal("關羽", hero.labelCardName.text);
        // Sample values: exp is 200 of 1000 before the level-up; afterwards the bar shows 0/1100
        // and the level ends in 11.
        Assert.Equal("200/1000", hero.labelExp.text);
        Assert.Equal("15/10", hero.labelUpGradeItemNum.text);
        Assert.Equal("攻擊:\n防禦:\n兵力:\n", hero.labelAttrName.text);
        Assert.True(hero.equipList[0].GetComponent<QHUI_Item>().spritePoint.activeSelf);
        Click("HEROINFO/LevelUp");
        Assert.True(Player.RunUntil(() => hero.labelExp.text == "0/1100", 5));
        Assert.EndsWith("11", hero.labelLevel.text);
        Assert.Contains("攻擊 +10", hero.mToaster.GetComponent<QHUI_ToasterManager>().labelToast.text);
        Click("HEROINFO/OneKeyEquip");
        Assert.True(Player.RunUntil(() => hero.equipList[1].activeSelf, 5));
        // One-key equip fills slot 1 and puts the item with sId 2 in slot 0.
        Assert.Equal(2, ((SpecialItem)hero.equipList[0].GetComponent<QHUI_Item>().mItem).sId);
        Click("HEROINFO/Close");
        Assert.Null(UIManager.Instance.GetWindowScript<QHUI_HeroInfo>(UITYPE.HEROINFO));
    }

    // The server answers every level-up request (resultCode 1 when short), so no reply means no request.
    static Func<Sm_Heros> Replies()
    {
        Sm_Heros reply = null;
        // The handler keeps the latest Sm_Heros reply, and the returned function reads it.
        GGameMsgProcess.Instance.AddMsgNotify(261, m => reply = ((NSMHeros)m).msg);
        return () => reply;
    }

    [Fact]
    public void LevelUp_NotEnoughExploit_PromptsAndSendsNothing()
    {
        // Set before login, so the client already has the low value at index 4 and prompts instead
        // of sending.
        server.data.players[0].resources[4] = 700;
        Open();
        Func<Sm_Heros> reply = Replies();
        Click("HEROINFO/LevelUp");
        Assert.Contains(LanguageManager.GetValue("Common.Notice_HeroLvUp_Err01"), Player.Dump());
        // Half a second with no reply shows that no request was sent.
        Player.RunFor(0.5f);
        Assert.Null(reply());
    }

    [Fact]
    public void LevelUp_FailedReply_PlaysNoEffect()
    {
        QHUI_HeroInfo hero = Open();
        // Set after login, so the client still expects the level-up to succeed and sends it; the
        // server answers resultCode 1, and no effect or progress tween follows.
        server.data.players[0].resources[4] = 0;
        Func<Sm_Heros> reply = Replies();
        Click("HEROINFO/LevelUp");
        Assert.True(Player.RunUntil(() => reply() != null, 5));
        Assert.Equal(1, reply().resultCode);
        Assert.Equal(0, hero.mTexture.transform.childCount);
        Assert.False(hero.expScrollBar.GetComponent<QH_TweenProgressBarEx>().isTween());
    }

    [Fact]
    public void ClassUpgrade_SpendsItems_ThenGuidesToMissingItems_MaxClassShowsMax()
    {
        QHUI_HeroInfo hero = Open();
        Click("HEROINFO/UpGrade/Button");
        Assert.True(Player.RunUntil(() => UIManager.Instance.GetWindowScript<QHUI_UpGradeComplete>(UITYPE.HEROUPGRADE) != null, 5));
        // The first upgrade succeeds, giving class 3 with 5 of 20 items left; the second click
        // prompts that items are missing.
        Assert.Equal("3階", hero.labelClassLevel.text);
        Assert.Equal("5/20", hero.labelUpGradeItemNum.text);
        Click("HEROINFO/UpGrade/Button");
        Assert.Contains("進階石不足：5/20", Player.Dump());
        Click("HEROINFO/Next");
        // The next hero is at the top class, so the count reads MAX and the upgrade button's
        // parent is hidden.
        Assert.Equal("MAX", hero.labelUpGradeItemNum.text);
        Assert.False(hero.labelUpGrade.transform.parent.gameObject.activeSelf);
    }

    [Fact]
    public void Lieutenant_LockedSlotOpensNothing_FreeSlotOpensTheList()
    {
        QHUI_HeroInfo hero = Open();
        Click("HEROINFO/TabLieutenant");
        // Slot 3 is locked, with its label giving the unlock level, and opens nothing; the free
        // slot 2 opens the list with one entry.
        Assert.Equal("20級解鎖", hero.lieutenantList[2].GetComponent<QHUI_HeroLieutenantItem>().labelLock.text);
        Click("HEROINFO/Lieutenant/Slot3");
        Assert.Null(UIManager.Instance.GetWindowScript<QHUI_LieutenantList>(UITYPE.LIEUTENANTLIST));
        Click("HEROINFO/Lieutenant/Slot2");
        Assert.Equal("關平\n", UIManager.Instance.GetWindowScript<QHUI_LieutenantList>(UITYPE.LIEUTENANTLIST).labelList.text);
    }
}
