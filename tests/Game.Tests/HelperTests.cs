using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using soldaNia.dorlaRia.centerServer.protos;
using UnityEngine;
using Xunit;

public class HelperTests : IDisposable
{
    public HelperTests()
    {
        TestEnv.Fresh();
    }

    public void Dispose() => TestEnv.Clean();

    /// <summary>
    /// Subclasses LanguageManager only to clear isInitialized, so the next lookup builds its table
    /// again; the duplicate-key test uses this first to pick up an added row and then to drop it.
    /// </summary>
    class Language : LanguageManager
    {
        public static void Reset() { isInitialized = false; }
    }

    /// <summary>
    /// Binding port 0 lets the OS pick a free port; the listener is stopped at once, so nothing
    /// listens there afterwards and the port is only likely to stay free.
    /// </summary>
    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    // A local HTTP server answering each request with reply(request, body); returns its address.
    static string Serve(Func<HttpListenerRequest, string, string> reply)
    {
        string url = "http://127.0.0.1:" + FreePort() + "/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        Task.Run(async () =>
        {
            // Each pass awaits the next request and writes the reply, and the for-increment closes
            // the response so the client receives it.
            for (HttpListenerContext c; (c = await listener.GetContextAsync()) != null; c.Response.Close())
            {
                // The request body is read in full before reply is called, and the returned string
                // is sent back as UTF-8.
                c.Response.OutputStream.Write(Encoding.UTF8.GetBytes(reply(c.Request, new StreamReader(c.Request.InputStream).ReadToEnd())));
            }
        });
        return url;
    }

    /// <summary>
    /// Out and Error share one writer, so messages from both appear in order; both are restored in
    /// finally, so a failing assertion inside action doesn't leave the console redirected.
    /// </summary>
    static string Capture(Action action)
    {
        TextWriter o = Console.Out, e = Console.Error;
        StringWriter w = new StringWriter();
        Console.SetOut(w);
        Console.SetError(w);
        try { action(); }
        finally { Console.SetOut(o); Console.SetError(e); }
        return w.ToString();
    }

    static byte[] Zip(string entry, string text) => Zip(entry, Encoding.UTF8.GetBytes(text));

    /// <summary>
    /// leaveOpen keeps the MemoryStream usable after the archive is disposed, and the archive must
    /// be disposed before ToArray so that its central directory has been written.
    /// </summary>
    static byte[] Zip(string entry, byte[] data)
    {
        MemoryStream m = new MemoryStream();
        using (ZipArchive z = new ZipArchive(m, ZipArchiveMode.Create, true))
        using (Stream s = z.CreateEntry(entry).Open()) s.Write(data);
        return m.ToArray();
    }

    [Fact]
    public void Language_GetValueByKeyAndId_InConfiguredLanguage()
    {
        // The same table is searched both by key and by numeric Id.
        Assert.Equal("登入失敗", LanguageManager.GetValue("SDK.Message_LoginFailed"));
        Assert.Equal("帳號為空", LanguageManager.GetValue(9));
        Assert.True(LanguageManager.HasValue("SDK.Button_Yes"));
    }

    [Fact]
    public void Language_UnknownKeyAndId_LoggedAndGivenBack()
    {
        string log = Capture(() =>
        {
            // An unknown key is given back formatted: the escaped \n becomes a real newline and
            // each space a full-width space. An unknown Id gives an empty string.
            Assert.Equal("No　such\nkey", LanguageManager.GetValue("No such\\nkey"));
            Assert.Equal("", LanguageManager.GetValue(99999));
        });
        // The log shows the key as it was passed, in parentheses, and the missing Id.
        Assert.Contains("(No such\\nkey)", log);
        Assert.Contains("ID = 99999", log);
    }

    [Fact]
    public void Language_DuplicateKey_LaterRowWins()
    {
        // The test treats Datas() as the table's own dictionary, so adding Id 1000 changes what
        // LanguageManager reads; the finally removes it and resets again so later tests see the
        // original rows.
        var rows = TableManager.Instance.TableLanguage.Datas();
        rows.Add(1000, new QH_Data_Language { Id = 1000, Key = "SDK.Button_Yes", ChineseTraditional = "對" });
        Language.Reset();
        try
        {
            // Row 1000 repeats an existing key; the later row's value wins and the clash is
            // logged.
            Assert.Contains("already has Key = SDK.Button_Yes", Capture(() => Assert.Equal("對", LanguageManager.GetValue("SDK.Button_Yes"))));
        }
        finally
        {
            rows.Remove(1000);
            Language.Reset();
        }
    }

    [Fact]
    public void LogManager_LevelFiltersTheConsole()
    {
        // WARNING passes warnings and errors and drops info; the finally sets INFO back even if an
        // assertion fails.
        LogManager.Instance.setLogLevel(LogManager.LOGLEVEL.WARNING);
        try
        {
            string log = Capture(() =>
            {
                LogManager.Instance.Log("info {0}", 1);
                LogManager.Instance.LogWarning("warn {0}", 2);
                LogManager.Instance.LogError("error {0}", 3);
            });
            // \r is stripped so the check holds with either line ending; the newlines show each
            // message on its own line with its {0} filled in.
            Assert.Contains("warn 2\nerror 3\n", log.Replace("\r", ""));
            Assert.DoesNotContain("info 1", log);
        }
        finally
        {
            LogManager.Instance.setLogLevel(LogManager.LOGLEVEL.INFO);
        }
    }

    [Fact]
    public void PlatformLogger_SendsGetToTheLogAddress()
    {
        Assert.Equal("http://127.0.0.1:9180/log", PlatformLogger.mUrl);
        string got = null;
        PlatformLogger.mUrl = Serve((r, body) => got = r.HttpMethod + " " + r.RawUrl) + "log";
        PlatformLogger.Log(PlatformLogger.LogCode.LOGIN_SDK_SUCCED, "sdk");
        // PlatformLogger sends asynchronously, so frames are run until the server has seen the
        // request, up to the limit of 5.
        Assert.True(Player.RunUntil(() => got != null, 5));
        Assert.Matches(@"^GET /log\?log=\d+-\d{6,}-\w+:60:sdk$", got);
        // The id stored under the PlayerPrefs key PlatformLoggerID is part of the logged line.
        Assert.Contains(PlayerPrefs.GetString("PlatformLoggerID"), got);
    }

    [Fact]
    public void HttpRequestWithBody_GetAndPost_CallbackOnTheFrameAfterTheReply()
    {
        string url = Serve((r, body) => r.HttpMethod + " " + r.RawUrl + " " + body);
        string get = null, post = null;
        // For GET the last argument is appended to the address (q?a=1); for POST it is sent as the
        // body (b=2).
        HttpRequestWithBody.StartRequest(HttpRequestWithBody.HTTPREQUEST_TYPE.GET, url + "q", (ok, json, error) => get = ok + " " + json + error, "?a=1");
        HttpRequestWithBody request = HttpRequestWithBody.StartRequest(HttpRequestWithBody.HTTPREQUEST_TYPE.POST, url + "p", (ok, json, error) => post = json, "b=2");
        // The POST reaches FINISH as soon as its reply is in, but its callback only runs on the
        // next Player.Frame, as the following asserts check.
        Assert.True(Player.RunUntil(() => request.mState == HttpRequestWithBody.STATE.FINISH, 5));
        Assert.Null(post);
        Player.Frame();
        Assert.Equal("POST /p b=2", post);
        Assert.True(Player.RunUntil(() => get != null, 5));
        // ok is True, and json echoes the method, the path and the empty body, which gives the
        // trailing space; error adds nothing.
        Assert.Equal("True GET /q?a=1 ", get);
        HttpRequestWithBody noCallback = HttpRequestWithBody.StartRequest(HttpRequestWithBody.HTTPREQUEST_TYPE.GET, url + "n", null, "");
        // The local is never reassigned, so this holds only because StartRequest gave back null
        // for a request without a callback.
        Assert.True(Player.RunUntil(() => noCallback == null, 5));
    }

    [Fact]
    public void HttpRequestEx_ReplyRoutedBackThroughResponse()
    {
        // Replies with JSON that holds the q query value, so ?q=7 gives {"q":7}.
        string url = Serve((r, body) => "{\"q\":" + r.QueryString["q"] + "}");
        string got = null;
        HttpRequestEx request = HttpRequestEx.StartHttpRequest(url, "?q=7", (ok, json, code, msg) => got = ok + " " + json + " " + code);
        Assert.True(Player.RunUntil(() => got != null, 5));
        Assert.Equal("True {\"q\":7} 0", got);
        got = null;
        // Response takes a $-separated message that starts with the request's markId; once the
        // request has finished, a second message for that markId no longer reaches the callback.
        HttpRequestEx.Response(request.markId + "$1$again$0$");
        Assert.Null(got);
    }

    [Fact]
    public void HttpRequest_Failed_GivesTheError()
    {
        // FreePort released this port and nothing listens there, so both requests fail to connect.
        string url = "http://127.0.0.1:" + FreePort() + "/";
        string result = null, resultEx = null;
        HttpRequestWithBody.StartRequest(HttpRequestWithBody.HTTPREQUEST_TYPE.GET, url, (ok, json, error) => result = ok + "|" + json + "|" + error, "");
        HttpRequestEx.StartHttpRequest(url, "", (ok, json, code, msg) => resultEx = ok + "|" + json + "|" + code + "|" + msg);
        Assert.True(Player.RunUntil(() => result != null && resultEx != null, 5));
        // On failure ok is False, json is empty and the error text is not; HttpRequestEx also
        // gives code -1 and a message.
        Assert.Matches(@"^False\|\|.+", result);
        Assert.Matches(@"^False\|\|-1\|.+", resultEx);
    }

    [Fact]
    public void PluginLogger_ThroughDataLog2()
    {
        // On UC, PVE state 12 with result 2 reaches the plugin as onLogData(PVE, 12:2:Failed); on
        // Yeyou, LogLevel makes no plugin call.
        PlatformTool.instance.InitPlatform(PlatformType.UC, -1);
        Assert.Contains("RuntimePlugin.onLogData(PVE, 12:2:Failed)", Capture(() => PluginLogger.Instance.LogPVEState(12, 2)));
        PlatformTool.instance.InitPlatform(PlatformType.Yeyou, -1);
        Assert.DoesNotContain("onLogData", Capture(() => PluginLogger.Instance.LogLevel(5)));
    }

    [Fact]
    public void PlatformTool_LoginInfoPerPlatform()
    {
        PlatformTool tool = PlatformTool.instance;
        Assert.Contains("RuntimePlugin.SetAppinfoConfig(gold60:gold300)", Capture(() => tool.InitPlatform(PlatformType.IOS91, 0)));
        foreach (PlatformType p in new[] { PlatformType.IOS91, PlatformType.Yeyou, PlatformType.XiaoMi, PlatformType.UC, PlatformType.QiHu360 })
        {
            tool.InitPlatform(p, 0);
            string log = Capture(() => tool.setLoginInfo("u", "s", "d3", "d4"));
            // On UC the first argument lands in SessionId and UserId stays empty; the other
            // platforms keep user and session as given, and only IOS91 forwards the first three
            // arguments to the plugin.
            Assert.Equal(p == PlatformType.UC ? "|u" : "u|s", tool.UserId + "|" + tool.SessionId);
            Assert.Equal(p == PlatformType.IOS91, log.Contains("RuntimePlugin.SetLoginInfo(u, s, d3)"));
        }
        tool.clearLoginInfo();
        Assert.False(tool.IsLogin());

        tool.InitPlatform(PlatformType.YiJie, 0);
        StandalonePlugin.Instance.SetLoginData("uid1", "sess1");
        // On YiJie, Login takes the uid and session set on StandalonePlugin at once, with no frame
        // run, and GetLoginData turns them into a query string.
        tool.Login();
        Assert.Equal("uid1|sess1", tool.UserId + "|" + tool.SessionId);
        Assert.Equal("?uid=uid1&sessionid=sess1", tool.GetLoginData());
        RuntimePlugin.CallFunctionNoReturn("Logout");
        Assert.False(tool.IsLogin());
    }

    [Fact]
    public void PlatformTool_MessageBox_ShownThroughUIManager()
    {
        // The message box needs the UI root, so UIManager is initialized as a coroutine and run
        // until the root exists.
        Common.StartDontDestroyCoroutine(UIManager.Instance.Initialize());
        Assert.True(Player.RunUntil(() => UIManager.Instance.uiRoot != null, 5));
        StandalonePlugin.Instance.SetLoginData("u9", "s9");
        // QHLogin names what the confirm button does; the test expects it to log in with the login
        // data set just above (u9).
        PlatformTool.instance.MessageBox("Login", "Sure?", "OK", "No", "QHLogin", "");
        // Dump lists the labels in order: title, text, confirm and cancel.
        Assert.Matches(@"\[label: Login\][\s\S]*\[label: Sure\?\][\s\S]*\[label: OK\][\s\S]*\[label: No\]", Player.Dump());
        Player.Execute("click UIRoot/SecondConfirm/Button0");
        Player.Frame();
        Assert.DoesNotContain("Sure?", Player.Dump());
        Assert.Equal("u9", PlatformTool.instance.UserId);
    }

    [Fact]
    public void PlatformTool_BuyItemPayloadPerPlatform_Unpaid()
    {
        // These values make up the payload checked below: player id, item id, server time and
        // area, joined as p1|1001|12345|3.
        DataManager.Instance.data_player.id = "p1";
        DataManager.Instance.serverTime = 12345;
        CenterClient.Instance.areaNumber = 3;
        PlatformTool tool = PlatformTool.instance;
        tool.InitPlatform(PlatformType.XiaoMi, 0);
        string log = Capture(() => tool.BuyItem("o1", 1001, "gold", "cp1", 6.0));
        Assert.Contains("RuntimePlugin.BuyItemWithInfo(o1, cp1, 6, p1|1001|12345|3)", log);
        Assert.Contains("BuyItemWithInfo: unpaid", log);
        tool.InitPlatform(PlatformType.UC, 0);
        // UC, IOS91 and QiHu360 use other BuyItem overloads and argument orders; on QiHu360 a null
        // argument shows as an empty field and the payload ends with none.
        Assert.Contains("RuntimePlugin.BuyItemWithInfo(o1, 2, r1, n1, 9, 6, http://127.0.0.1/pay, p1|1001|12345|3)", Capture(() => tool.BuyItem("o1", 1001, "gold", 2, "r1", "n1", "9", 6, "http://127.0.0.1/pay")));
        tool.InitPlatform(PlatformType.IOS91, 0);
        Assert.Contains("RuntimePlugin.BuyItemWithInfo(o1, 1001, gold, 6, 12)", Capture(() => tool.BuyItem("o1", 1001, "gold", 6.0, 12.0)));
        tool.InitPlatform(PlatformType.QiHu360, 0);
        Assert.Contains("RuntimePlugin.BuyItemWithInfo(o1, 1001, gold, open1, , r1, u, role1, 9, gold, p1|1001|12345|3, none)",
            Capture(() => tool.BuyItem("o1", 1001, "gold", "open1", null, "r1", "u", "role1", "9", "gold")));
        log = Capture(() => tool.BuyItem("o1", 1001, "gold", "open1"));
        Assert.Contains("IndexOutOfRangeException", log);
        Assert.DoesNotContain("BuyItemWithInfo", log);
    }

    [Fact]
    public void ResourceManager_BundleFromTheFileList_ElseResources()
    {
        // The file-list line maps data/ui/helperview.unity3d to a bundle, and the second line is
        // not in that form; the bundle is written as a zip holding a zip with HelperView.json.
        Directory.CreateDirectory(RuntimeCommon.PersistentDataConfigPath);
        File.WriteAllText(RuntimeCommon.PersistentDataConfigPath + RuntimeCommon.FileListName, "data/ui/helperview.unity3d,0,1\nnot a file line\n");
        Directory.CreateDirectory(RuntimeCommon.PersistentDataObjPath + "ui");
        File.WriteAllBytes(RuntimeCommon.PersistentDataObjPath + "ui/helperview.unity3d", Zip("helperview.unity3d", Zip("HelperView.json", "{\"name\":\"HelperView\"}")));
        ResourceManager.Instance.Initialize();

        // The copy is named with (Clone), as Instantiate names copies.
        GameObject view = (GameObject)ResourceManager.Instance.InstantiateObjectFromResource("UI/HelperView", typeof(GameObject));
        Assert.Equal("HelperView(Clone)", view.name);
        CoroutineParam param = new CoroutineParam();
        // The coroutine version delivers the new, active object through param.param once it has
        // loaded.
        ResourceManager.Instance.InstantiateGameObjectFromResource("UI/HelperView", param, false, typeof(GameObject));
        Assert.True(Player.RunUntil(() => param.param != null, 5));
        Assert.True(((GameObject)param.param).activeSelf);
        // Config/RuntimeConfig is not in the file list, so it comes from Resources as a TextAsset.
        Assert.IsType<TextAsset>(ResourceManager.Instance.GetManualResource("Config/RuntimeConfig", typeof(TextAsset)));

        // Unloaded bundles leave the cache, so the next load opens them again.
        ResourceManager.Instance.UnloadUnUsedAssets();
        Assert.NotNull(ResourceManager.Instance.GetAssetBundleResource("UI/HelperView", "HelperView", typeof(GameObject)));
        // The same holds after unloading through the instance and its path.
        ResourceManager.Instance.UnloadAssetWithoutDefaultUnload(view, "UI/HelperView");
        Assert.NotNull(ResourceManager.Instance.GetAssetBundleResource("UI/HelperView", "HelperView", typeof(GameObject)));
    }

    [Fact]
    public void GameMain_SceneMonoBehaviour_Added()
    {
        // The behaviour is created on first access, and the same one is returned afterwards.
        MonoBehaviour runner = GameMain.Instance.mainMonoBehaviour;
        Assert.NotNull(runner);
        Assert.Same(runner, GameMain.Instance.mainMonoBehaviour);
    }
}
