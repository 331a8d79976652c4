/*
 * Tests the TCP client's framing and message dispatch against a bare TcpListener that plays the
 * server. Connect starts the client, accepts its socket and pumps until CONNECTED; Pump calls
 * ProcessMessage on the test thread, which is where notifies fire. Frame builds what the client
 * reads: a 4-byte big-endian length counting the id and the payload, a 4-byte big-endian message
 * id, then the protobuf payload. Notified ties these steps together for one expected message.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using soldaNia.dorlaRia.centerServer.protos;
using soldaNia.dorlaRia.gameServer.protos;
using UnityEngine;
using Xunit;

public class NetworkTests : IDisposable
{
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    NetworkStream server;

    public NetworkTests()
    {
        TestEnv.Fresh();
        listener.Start();
    }

    public void Dispose()
    {
        GameMain.Disconect();
        listener.Stop();
        TestEnv.Clean();
    }

    // Connects the client to the test's listener and returns once both ends are up.
    void Connect(GTCPClient client)
    {
        client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        var accept = listener.AcceptTcpClientAsync();
        // Accept is awaited for at most 10 seconds after Connect, whose socket may still be
        // connecting.
        Assert.True(accept.Wait(10000));
        server = accept.Result.GetStream();
        // Reads of what the client sends time out after 10 seconds instead of blocking the test.
        server.ReadTimeout = 10000;
        Assert.True(Pump(client, () => client.state == CONNECTION_STATE.CONNECTED));
    }

    static bool Pump(GTCPClient client, Func<bool> done)
    {
        // At most 1000 rounds of 10 ms, about 10 seconds, before giving up.
        for (int i = 0; i < 1000 && !done(); i++)
        {
            client.ProcessMessage();
            Thread.Sleep(10);
        }
        return done();
    }

    static byte[] Frame(int msgId, object msg)
    {
        MemoryStream payload = new MemoryStream();
        Serializer.NonGeneric.Serialize(payload, msg);
        byte[] frame = new byte[8 + payload.Length];
        // For a 20-byte payload the frame is 28 bytes and this field holds 24.
        BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)payload.Length + 4)).CopyTo(frame, 0);
        BitConverter.GetBytes(IPAddress.HostToNetworkOrder(msgId)).CopyTo(frame, 4);
        payload.ToArray().CopyTo(frame, 8);
        return frame;
    }

    // Connects the game client, lets send write frames at the server's end, and returns the message handed to id's notify.
    T Notified<T>(int id, Action send) where T : GTCPMessage
    {
        // Bound to the game client's process manager before connecting, so incoming frames reach
        // the registered notifies.
        GGameMsgProcess.Instance.Initialize(GameClient.Instance.messageProcessManager);
        Connect(GameClient.Instance);
        T got = null;
        GGameMsgProcess.MsgNotify handler = m => got = (T)m;
        GGameMsgProcess.Instance.AddMsgNotify(id, handler);
        send();
        Assert.True(Pump(GameClient.Instance, () => got != null));
        // Removed so that the handler does not fire in a later test.
        GGameMsgProcess.Instance.DeleteMsgNotify(id, handler);
        return got;
    }

    [Fact]
    public void FrameSplitAcrossReadsIsJoined()
    {
        Sm_ResourcePoint msg = new Sm_ResourcePoint { action = Sm_ResourcePoint.Action.QUERY };
        msg.items.Add(new Sm_ResourcePointItem { itemId = 1, count = 500 });
        byte[] frame = Frame(171, msg);
        NSMResourcePoint got = Notified<NSMResourcePoint>((int)Sm_MsgType.ResourcePoint, () =>
        {
            // Six bytes stop inside the 8-byte header, and the pause lets them arrive as their own
            // read, so the client has to keep the partial frame and join it with the rest.
            server.Write(frame, 0, 6);
            server.Flush();
            Thread.Sleep(50);
            server.Write(frame, 6, frame.Length - 6);
        });
        Assert.Equal(500, got.msg.items[0].count);
    }

    [Fact]
    public void WrongMessageIdIsDroppedAndNextFrameHandled()
    {
        NSMHeros got = Notified<NSMHeros>(261, () =>
        {
            // Id 999 is not a known message: it is dropped, the connection stays up and the next
            // frame is still handled.
            server.Write(Frame(999, new Sm_Heros()));
            server.Write(Frame(261, new Sm_Heros { action = Sm_Heros.Action.LevelUp }));
        });
        Assert.Equal(Sm_Heros.Action.LevelUp, got.msg.action);
        Assert.Equal(CONNECTION_STATE.CONNECTED, GameClient.Instance.state);
    }

    [Fact]
    public void AuthFailureStopsTheLoginWithAPrompt()
    {
        Common.StartDontDestroyCoroutine(UIManager.Instance.Initialize());
        Assert.True(Player.RunUntil(() => UIManager.Instance.uiRoot != null, 5));
        CenterServerMsgProcess.Instance.Initialize(CenterClient.Instance.messageProcessManager);
        Connect(CenterClient.Instance);
        CenterServerMsgProcess.Instance.RequestAuth(PlatformType.YiJie, "u1", "bad", 1);
        byte[] head = new byte[8];
        // Reads the header of the auth request the client sent and checks its message id is 10
        // before answering with a failed auth as id 11.
        server.ReadExactly(head);
        Assert.Equal(10, IPAddress.NetworkToHostOrder(BitConverter.ToInt32(head, 4)));
        server.Write(Frame(11, new Sm_Auth { action = Sm_Auth.Action.AUTH, result = Sm_Auth.Result.FAIL }));
        // A failed auth disconnects both the center client and the game client, clears
        // needLoginGame and shows the login-failed prompt.
        Assert.True(Pump(CenterClient.Instance, () => CenterClient.Instance.state == CONNECTION_STATE.DISCONNECTED));
        Assert.Equal(CONNECTION_STATE.DISCONNECTED, GameClient.Instance.state);
        Assert.False(MainMonobehaviour.needLoginGame);
        Assert.Contains(LanguageManager.GetValue("SDK.Message_LoginFailed"), Player.Dump());
    }
}
