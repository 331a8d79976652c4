/*
 * Runs the game's startup, login and connection flows end to end against a GameServer that each
 * test starts on its own ports and serves from a fresh folder. Field initializers run first, so
 * TestEnv.Fresh resets the engine and sets the persistent folder before the constructor starts the
 * server and points the config at it. Tests build on StartGame and Login and wait with InScene,
 * Shows or Player.RunUntil, each bounded by a limit of 10. Dispose disconnects the client before
 * stopping the server, then clears the engine and deletes the folder.
 */
using System;
using System.IO;
using soldaNia.dorlaRia.gameServer.protos;
using UnityEngine;
using Xunit;

// The game as Start runs it, against the servers' stand-in started here on free ports.
public class StartupTests : IDisposable
{
    /// <summary>
    /// Subclassing RuntimeConfig gives Set direct access to the inherited Values store, so the game
    /// reads these overrides when it starts.
    /// </summary>
    class Config : RuntimeConfig
    {
        public static void Set(string key, string value) { Values[key] = value; }
    }

    readonly GameServer server = new GameServer();
    readonly string data = Path.Combine(AppContext.BaseDirectory, "sample-data.json");
    readonly string dir = TestEnv.Fresh();

    public StartupTests()
    {
        Directory.CreateDirectory(Path.Combine(dir, "res/data"));
        File.WriteAllText(Path.Combine(dir, "res/data/notice.txt"), "v1");
        // With all four ports 0, the chosen ports are only known once Start returns, so the config
        // below has to be written after it.
        server.Start(data, 0, 0, 0, 0, Path.Combine(dir, "res"));
        string http = "http://127.0.0.1:" + server.HttpPort;
        Config.Set("CenterPort", server.CenterPort.ToString());
        Config.Set("LoginAddress", http + "/login");
        Config.Set("ResourceUrl", http + "/res/");
    }

    public void Dispose()
    {
        GameMain.Disconect();
        server.Stop();
        TestEnv.Clean();
    }

    static bool InScene(SCENETYPE type)
    {
        // A scene counts as entered once the scene object's name equals the enum name; this
        // returns false if the limit runs out first.
        return Player.RunUntil(() => SceneManager.Instance.sceneAIObject != null && SceneManager.Instance.sceneAIObject.name == type.ToString(), 10);
    }

    // What Start does, up to the login screen.
    static void StartGame()
    {
        new GameObject("CHECKANDDOWNLOAD").AddComponent<SceneCheckAndDownload>();
        Assert.True(InScene(SCENETYPE.LOGIN));
        // One more frame runs after the switch to LOGIN before callers click or dump the UI.
        Player.Frame();
    }

    static void Login()
    {
        StartGame();
        // The test treats an empty result from Execute as a click that found its target.
        Assert.Equal("", Player.Execute("click BtnLogin"));
        Assert.True(InScene(SCENETYPE.CITYMAIN));
    }

    static bool Shows(string text)
    {
        return Player.RunUntil(() => Player.Dump().Contains(text), 10);
    }

    [Fact]
    public void StartUp_FetchesChangedFilesThenShowsLoginScreen()
    {
        StartGame();
        Assert.Equal("v1", File.ReadAllText(Path.Combine(dir, "data/notice.txt")));
        Assert.Contains("BtnLogin", Player.Dump());
        // The second pass through CHECKANDDOWNLOAD must leave this local edit in place.
        File.WriteAllText(Path.Combine(dir, "data/notice.txt"), "local");
        GameMain.LogOut();
        Assert.True(InScene(SCENETYPE.CHECKANDDOWNLOAD));
        Assert.True(InScene(SCENETYPE.LOGIN));
        Assert.Equal("local", File.ReadAllText(Path.Combine(dir, "data/notice.txt")));
    }

    [Fact]
    public void LoginButton_ConnectsAndEntersCity()
    {
        Login();
        Assert.Equal("Liu Bei", DataManager.Instance.data_player.name);
        Assert.Contains("Main Camera", Player.Dump());
    }

    [Fact]
    public void BindVisitor_ConflictPrompt_NoLogsInTheVisitor()
    {
        // A stored visitor account makes BtnBind take the bind path. With this password the server
        // returns the data conflict prompt, and Button1 goes on into the city as the account named
        // Guest.
        PlayerPrefs.SetString(QHUI_YijieSDK.localAccountInfoKey, "visitor1,pw1,1");
        StartGame();
        Player.Execute("click BtnBind");
        Assert.True(Shows(LanguageManager.GetValue("SDK.Prompt_FacebookData")));
        Player.Execute("click SecondConfirm/Button1");
        Assert.True(InScene(SCENETYPE.CITYMAIN));
        Assert.Equal("Guest", DataManager.Instance.data_player.name);
    }

    [Fact]
    public void BindVisitor_WrongPassword_PromptsAndShowsFirstLogin()
    {
        PlayerPrefs.SetString(QHUI_YijieSDK.localAccountInfoKey, "visitor1,bad,1");
        StartGame();
        Player.Execute("click BtnBind");
        Assert.True(Shows(LanguageManager.GetValue("SDK.HTTP_ErrorCode_PassWrong")));
        Assert.Contains("BtnLogin", Player.Dump());
    }

    [Fact]
    public void ConnectionLoss_RetryReconnects_EscapeAsksToQuit()
    {
        Login();
        // The ports are kept so the restarted server listens where the client reconnects; its
        // resource folder is null because nothing is downloaded again.
        int center = server.CenterPort, game = server.GamePort, chat = server.ChatPort, http = server.HttpPort;
        server.Stop();
        Assert.True(Player.RunUntil(() => GameClient.Instance.state != CONNECTION_STATE.CONNECTED, 10));
        Assert.True(Shows("Retry"));
        server.Start(data, center, game, chat, http, null);
        Player.Execute("click SecondConfirm/Button0");
        Assert.True(Player.RunUntil(() => GameClient.Instance.state == CONNECTION_STATE.CONNECTED, 10));
        Player.Execute("key Escape");
        Assert.True(Shows("确定要退出游戏么？"));
    }

    [Fact]
    public void Push_ReachesAddMsgNotifyHandler()
    {
        Login();
        Sm_Sigin got = null;
        // The handler casts the wrapped message to NSMSignIn, so id 401 must be sent as an
        // Sm_Sigin.
        GGameMsgProcess.Instance.AddMsgNotify(401, m => got = ((NSMSignIn)m).msg);
        server.Push(401, new Sm_Sigin { action = Sm_Sigin.Action.RESP_SYNC, resultCode = 5 });
        Assert.True(Player.RunUntil(() => got != null, 10));
        Assert.Equal(5, got.resultCode);
    }
}
