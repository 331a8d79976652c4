// Stands in for the game's servers: center, game and chat over TCP and the HTTP side (visitor login,
// resource files and their list, client log), all on 127.0.0.1, answering from a data file.
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using ProtoBuf.Meta;
using qh.lib.network.protos;
using soldaNia.dorlaRia.centerServer.protos;
using soldaNia.dorlaRia.chatServer.protos;
using soldaNia.dorlaRia.gameServer.protos;
using H = System.Collections.Generic.Dictionary<int, (System.Type t, System.Action<GameServer.Conn, object> h)>;

public class GameServer
{
    public class Account { public string uid, session, password, playerId; public bool visitor; }
    public class Player { public string id, name; public int level, vip; public Dictionary<int, long> resources = new();
        public List<Hero> heroes = new(); public Dictionary<int, int> items = new(); public List<Special> specials = new(); }
    // Worn equipment and lieutenants are the specials whose heroId names the hero (at equipType / slot).
    public class Hero { public int id, level, exp, classLevel; public Dictionary<int, int> yokes = new(), attrs = new(); }
    public class Special { public int sId, itemId, heroId, equipType, quality, itemType, tableType, slot; }
    public class Rank { public string playerId, name; public int level, vip, floor, icon; public bool lifeLong; }
    public class Data { public List<Account> accounts = new(); public List<Player> players = new(); public List<Rank> ranks = new();
        public Dictionary<int, int> heroExp = new(); public List<int[]> classCost = new(); }
    public class Conn { public TcpClient tcp; public bool game; public string playerId; }

    public Data data;
    public string ResFolder;
    public int CenterPort { get; private set; }
    public int GamePort { get; private set; }
    public int ChatPort { get; private set; }
    public int HttpPort { get; private set; }
    readonly List<TcpListener> listeners = new();
    readonly List<Conn> conns = new();
    readonly Dictionary<string, string> codes = new();
    readonly H center = new(), game = new(), chat = new();
    HttpListener http;

    public static void Main(string[] a)
    {
        string Arg(string n, string d) { int i = Array.IndexOf(a, "--" + n); return i >= 0 && i + 1 < a.Length ? a[i + 1] : d; }
        var s = new GameServer();
        s.Start(Arg("data", Path.Combine(AppContext.BaseDirectory, "sample-data.json")), int.Parse(Arg("center", "9101")),
            int.Parse(Arg("game", "9102")), int.Parse(Arg("chat", "9103")), int.Parse(Arg("http", "9180")), Arg("res", null));
        Console.WriteLine($"center {s.CenterPort} game {s.GamePort} chat {s.ChatPort} http {s.HttpPort}");
        Thread.Sleep(Timeout.Infinite);
    }

    public GameServer()
    {
        foreach (var h in new[] { center, game, chat }) On<CM_HeartBeat>(h, 1, (c, m) => { });
        On<Cm_Auth>(center, 10, Auth);
        On<Cm_Login_ChatServer>(chat, 20, (c, m) => Send(c, 21, new Sm_Login_ChatServer { action = Sm_Login_ChatServer.Action.LOGIN,
            result = Check(c, m.playerId, m.securityCode) ? Sm_Login_ChatServer.Result.SUCCESS : Sm_Login_ChatServer.Result.FAIL }));
        foreach (var h in new[] { game, chat }) On<Cm_Reconnect>(h, 2, (c, m) => Send(c, 3, new Sm_Reconnect { action = Sm_Reconnect.Action.RECONNECT,
            result = Check(c, m.playerId, m.securityCode) ? Sm_Reconnect.Result.SUCCESS : Sm_Reconnect.Result.FAIL }));
        On<Cm_Login_GameServer>(game, 100, GameLogin);
        On<Cm_RANK>(game, 366, Ranks);
        On<Cm_Heros>(game, 260, Heros);
        On<Cm_Marquee>(game, 380, (c, m) => { }); // the client reads no marquee
    }

    static void On<T>(H d, int id, Action<Conn, T> h) => d[id] = (typeof(T), (c, m) => h(c, (T)m));

    public void Start(string dataFile, int center = 9101, int game = 9102, int chat = 9103, int http = 9180, string res = null)
    {
        data = JsonSerializer.Deserialize<Data>(File.ReadAllText(dataFile), new JsonSerializerOptions { IncludeFields = true, ReadCommentHandling = JsonCommentHandling.Skip });
        ResFolder = res;
        CenterPort = Listen(center, this.center);
        GamePort = Listen(game, this.game);
        ChatPort = Listen(chat, this.chat);
        if (http == 0)
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            http = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
        }
        this.http = new HttpListener();
        this.http.Prefixes.Add($"http://127.0.0.1:{http}/");
        this.http.Start();
        HttpPort = http;
        Task.Run(HttpLoop);
    }

    public void Stop()
    {
        listeners.ForEach(l => l.Stop());
        listeners.Clear();
        lock (conns) conns.ForEach(c => c.tcp.Close());
        http?.Close();
    }

    // Sends a message to every game connection that has logged in.
    public void Push(int id, object m)
    {
        lock (conns) foreach (var c in conns) if (c.game && c.playerId != null) Send(c, id, m);
    }

    Player PlayerOf(string id) => data.players.Find(p => p.id == id);

    // A login or reconnect holds when the security code is the one the center gave this player.
    bool Check(Conn c, string playerId, string code)
    {
        bool ok = playerId != null && codes.TryGetValue(playerId, out var k) && k == code;
        if (ok) c.playerId = playerId;
        return ok;
    }

    void Auth(Conn c, Cm_Auth m)
    {
        var r = new Sm_Auth { action = (Sm_Auth.Action)m.action, result = Sm_Auth.Result.FAIL };
        var a = data.accounts.Find(x => x.uid == m.uid);
        if (m.action == Cm_Auth.Action.BIND_ACCOUNT)
        {
            // Binding moves the visitor's player to the new account: 203 when that account already has one.
            var v = data.accounts.Find(x => x.visitor && x.uid == m.visitorUid && x.session == m.visitorSession);
            r.resultCode = v == null ? 201 : a?.playerId != null ? 203 : 200;
            if (r.resultCode == 200)
            {
                data.accounts.Remove(a);
                (v.uid, v.session, v.visitor, v.password) = (m.uid, m.session, false, null);
                r.result = Sm_Auth.Result.SUCCESS;
            }
        }
        else
        {
            if (a?.session == m.session && PlayerOf(a.playerId) != null)
            {
                codes[a.playerId] = Convert.ToHexString(RandomNumberGenerator.GetBytes(8));
                (r.result, r.playerId, r.securityCode, r.gameIp, r.gamePort, r.chatIp, r.chatPort) =
                    (Sm_Auth.Result.SUCCESS, a.playerId, codes[a.playerId], "127.0.0.1", GamePort, "127.0.0.1", ChatPort);
            }
        }
        Send(c, 11, r);
    }

    void GameLogin(Conn c, Cm_Login_GameServer m)
    {
        var p = Check(c, m.playerId, m.securityCode) ? PlayerOf(m.playerId) : null;
        Send(c, 101, p == null ? new Sm_Login_GameServer { action = Sm_Login_GameServer.Action.SYNC, result = Sm_Login_GameServer.Result.FAIL }
            : new Sm_Login_GameServer { action = Sm_Login_GameServer.Action.SYNC, result = Sm_Login_GameServer.Result.SUCCESS, playerId = p.id,
                name = p.name, level = p.level, vipLevel = p.vip, serverTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
        if (p == null) return;
        Send(c, 171, Resources(p));
        Send(c, 160, Bag(p));
        var heroes = new Sm_Heros { action = Sm_Heros.Action.Sync };
        heroes.hero.AddRange(p.heroes.Select(h => HeroOf(p, h)));
        Send(c, 261, heroes);
    }

    // Mystery-cavern ranking: entries with a floor reached, highest first; the player's own entry ranks 99999 without one.
    void Ranks(Conn c, Cm_RANK m)
    {
        var r = new Sm_RANK { action = Sm_RANK.Action.SYNC };
        var l = data.ranks.Where(x => x.floor > 0).OrderByDescending(x => x.floor).ToList();
        Sm_MysteryCavern_Total T(Rank x) => new() { total = l.Contains(x) ? l.IndexOf(x) + 1 : 99999, playerName = Encoding.UTF8.GetBytes(x.name ?? ""),
            playerLevel = x.level, vipLv = x.vip, iconId = x.icon, highestLevel = x.floor, isLifeLong = x.lifeLong };
        r.mysteryCavern.AddRange(l.Select(T));
        var me = data.ranks.Find(x => x.playerId == c.playerId);
        if (me != null) r.myMysteryCavern = T(me);
        Send(c, 367, r);
    }

    // Level up spends exploit (resource 4) for the missing experience, a class advance the items of its cost,
    // one-key equip puts each free item on its equip type (the one worn there goes back), drop takes all off.
    void Heros(Conn c, Cm_Heros m)
    {
        var p = PlayerOf(c.playerId);
        var h = p?.heroes.Find(x => x.id == m.heroId);
        if (h == null) return;
        var r = new Sm_Heros { resultCode = 1, action = m.action == Cm_Heros.Action.LEVELUP ? Sm_Heros.Action.LevelUp
            : m.action == Cm_Heros.Action.UPGRADE ? Sm_Heros.Action.UpgradeSuccess : Sm_Heros.Action.Zhuangbei };
        if (m.action == Cm_Heros.Action.LEVELUP)
        {
            long need = data.heroExp.GetValueOrDefault(h.level) - h.exp, has = p.resources.GetValueOrDefault(4);
            if (has < need) { Send(c, 261, r); return; }
            (p.resources[4], h.level, h.exp) = (has - need, h.level + 1, 0);
            Grow(h, 10, null);
            Send(c, 171, Resources(p));
        }
        else if (m.action == Cm_Heros.Action.UPGRADE)
        {
            var cost = data.classCost.ElementAtOrDefault(h.classLevel - 1);
            if (cost == null || p.items.GetValueOrDefault(cost[0]) < cost[1]) { Send(c, 261, r); return; }
            p.items[cost[0]] -= cost[1];
            h.classLevel++;
            Grow(h, 50, r.attrChanges);
            r.hero.Add(new Sm_Hero { heroId = h.id, calssLevel = h.classLevel });
            Send(c, 160, Bag(p));
        }
        else
        {
            var put = p.specials.Where(s => s.heroId == 0 && s.tableType == 1 && m.action == Cm_Heros.Action.ONEKEY_EQUIP && (m.itemIds ?? new()).Contains(s.sId)).ToList();
            foreach (var s in p.specials.Where(s => s.heroId == h.id && s.tableType == 1 && (m.action == Cm_Heros.Action.ONEKEY_DROP || put.Any(x => x.equipType == s.equipType))))
                s.heroId = 0;
            put.ForEach(s => s.heroId = h.id);
            r.hero.Add(HeroOf(p, h));
            Send(c, 160, Bag(p));
        }
        r.resultCode = 0;
        Send(c, 261, r);
        if (r.action != Sm_Heros.Action.Zhuangbei) Send(c, 261, new Sm_Heros { action = Sm_Heros.Action.Yongshi, hero = { HeroOf(p, h) } });
    }

    static void Grow(Hero h, int n, List<Sm_HeroAttrChange> changes)
    {
        foreach (var k in h.attrs.Keys.ToList())
        {
            changes?.Add(new Sm_HeroAttrChange { oldAttr = new Sm_Common_Battle_Attr { id = k, value = h.attrs[k] }, newAttr = new Sm_Common_Battle_Attr { id = k, value = h.attrs[k] + n } });
            h.attrs[k] += n;
        }
    }

    static Sm_Hero HeroOf(Player p, Hero h)
    {
        var r = new Sm_Hero { heroId = h.id, calssLevel = h.classLevel, level = h.level, exp = h.exp, fightPower = h.attrs.Values.Sum() };
        foreach (var s in p.specials.Where(s => s.heroId == h.id))
            (s.tableType == 2 ? r.lieutenants : r.equips).Add(new Sm_HeroEquipmentInfo { type = s.tableType == 2 ? s.slot : s.equipType, sId = s.sId });
        foreach (var e in h.yokes) r.yokes.Add(new Sm_Common_Battle_Attr { id = e.Key, value = e.Value });
        foreach (var e in h.attrs) r.attrs.Add(new Sm_Common_Battle_Attr { id = e.Key, value = e.Value });
        return r;
    }

    static Sm_ItemBag Bag(Player p)
    {
        var r = new Sm_ItemBag { action = Sm_ItemBag.Action.SYNC };
        foreach (var e in p.items) r.items.Add(new Sm_ItemBag_ItemPojo { itemId = e.Key, count = e.Value });
        foreach (var s in p.specials) r.specialItems.Add(new Sm_SpecialItem { sId = s.sId, itemId = s.itemId, heroId = s.heroId, equipType = s.equipType, quality = s.quality, itemType = s.itemType, tableType = s.tableType });
        return r;
    }

    static Sm_ResourcePoint Resources(Player p)
    {
        var r = new Sm_ResourcePoint { action = Sm_ResourcePoint.Action.QUERY };
        foreach (var e in p.resources) r.items.Add(new Sm_ResourcePointItem { itemId = e.Key, count = e.Value });
        return r;
    }

    int Listen(int port, H h)
    {
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        listeners.Add(l);
        port = ((IPEndPoint)l.LocalEndpoint).Port;
        Task.Run(async () =>
        {
            while (true)
            {
                var c = new Conn { game = h == game };
                try { c.tcp = await l.AcceptTcpClientAsync(); } catch { return; }
                lock (conns) conns.Add(c);
                _ = Task.Run(() => Serve(c, h, port));
            }
        });
        return port;
    }

    void Serve(Conn c, H h, int port)
    {
        try
        {
            var s = c.tcp.GetStream();
            var b = new byte[8];
            while (true)
            {
                s.ReadExactly(b);
                int id = BinaryPrimitives.ReadInt32BigEndian(b.AsSpan(4));
                var p = new byte[BinaryPrimitives.ReadInt32BigEndian(b) - 4];
                s.ReadExactly(p);
                if (!h.TryGetValue(id, out var e))
                {
                    Console.WriteLine($"{port}: unknown message {id}");
                    continue;
                }
                var m = RuntimeTypeModel.Default.Deserialize(new MemoryStream(p), null, e.t);
                Console.WriteLine($"{port}: {e.t.Name}");
                lock (data) e.h(c, m);
            }
        }
        catch (Exception x) { Console.WriteLine($"{port}: closed ({x.GetType().Name})"); }
        lock (conns) conns.Remove(c);
        c.tcp.Close();
    }

    static void Send(Conn c, int id, object m)
    {
        var ms = new MemoryStream();
        ms.Write(new byte[8]);
        RuntimeTypeModel.Default.Serialize(ms, m);
        var b = ms.ToArray();
        BinaryPrimitives.WriteInt32BigEndian(b, b.Length - 4);
        BinaryPrimitives.WriteInt32BigEndian(b.AsSpan(4), id);
        lock (c) try { c.tcp.GetStream().Write(b); } catch (Exception) { }
    }

    async Task HttpLoop()
    {
        while (true)
        {
            HttpListenerContext x;
            try { x = await http.GetContextAsync(); } catch { return; }
            var q = x.Request.QueryString;
            string path = x.Request.Url.AbsolutePath, f = Path.Combine(ResFolder ?? "", path.Length > 5 ? path[5..] : "");
            byte[] body = [];
            if (path == "/login") lock (data) body = Encoding.UTF8.GetBytes(VisitorLogin(q["account"], q["password"]));
            else if (path == "/log") Console.WriteLine("client log: " + WebUtility.UrlDecode(x.Request.Url.Query));
            else if (path == "/res/files.txt") body = Encoding.UTF8.GetBytes(FileList());
            else if (path.StartsWith("/res/") && ResFolder != null && File.Exists(f)) body = File.ReadAllBytes(f);
            else x.Response.StatusCode = 404;
            x.Response.OutputStream.Write(body);
            x.Response.Close();
        }
    }

    // Error codes as YijieLogin.LoginVisitorResult reads them: 1 no account, 2 no password, 3 unknown account, 4 wrong password.
    string VisitorLogin(string account, string password)
    {
        var a = data.accounts.Find(x => x.visitor && x.uid == account);
        int e = string.IsNullOrEmpty(account) ? 1 : string.IsNullOrEmpty(password) ? 2 : a == null ? 3 : a.password != password ? 4 : 0;
        return JsonSerializer.Serialize(new { _success = e == 0, _errorCode = e, sessionId = e == 0 ? a.session : "", accountId = e == 0 ? a.uid : "" });
    }

    // One line per file under the resource folder: path, md5, length.
    string FileList()
    {
        if (ResFolder == null) return "";
        var sb = new StringBuilder();
        foreach (var f in Directory.GetFiles(ResFolder, "*", SearchOption.AllDirectories).Order())
            sb.Append(Path.GetRelativePath(ResFolder, f).Replace('\\', '/') + "," + Convert.ToHexStringLower(MD5.HashData(File.ReadAllBytes(f))) + "," + new FileInfo(f).Length + "\n");
        return sb.ToString();
    }
}
