/*
 * Keeps one socket at a time and starts a worker thread for each connection attempt. The worker
 * connects, reads frames in a loop and posts each outcome as an action; the main thread runs them
 * in order through ProcessMessage, which is where the abstract callbacks and
 * MessageProcessManager.Process run. Each posted action is tied to the socket it came from and
 * skipped once that socket is closed or replaced, so a stale worker cannot change the current
 * connection. Update, also on the main thread, sends a heartbeat every ten seconds while
 * connected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using qh.lib.network.protos;

/// <summary>
/// TCP connection to one of the game's servers. A frame is [int32 length][int32 msgId][payload],
/// big-endian, the length counting id and payload. Connecting and receiving run on a background
/// thread; what they produce is queued and handled on the main thread by ProcessMessage.
/// </summary>
public abstract class GTCPClient
{
    public string ip;
    public int port;

    protected CONNECTION_STATE _state = CONNECTION_STATE.DISCONNECTED;
    public CONNECTION_STATE state
    {
        get { return _state; }
    }

    protected MessageProcessManager _messageProcessManager = new MessageProcessManager();
    public MessageProcessManager messageProcessManager
    {
        get { return _messageProcessManager; }
    }

    protected TcpClient socket;
    /// <summary>
    /// Seconds since the last heartbeat; reset on each new connection.
    /// </summary>
    protected float heartBeatTime = 0;
    /// <summary>
    /// Shared by the worker and the main thread; every access is under lock(events).
    /// </summary>
    private Queue<Action> events = new Queue<Action>();

    // GameMain's callbacks of this server.
    protected abstract void OnConnect();
    protected abstract void OnConnectSucceed();
    protected abstract void OnDisConnect();
    protected abstract void OnError(TCPCONNECT_ERROR code);

    public void Connect(string ip, int port)
    {
        this.ip = ip;
        this.port = port;
        ReConnect();
    }

    public void ReConnect()
    {
        // Closing the previous socket first makes its pending events fail the socket check in
        // Post.
        Disconnect();
        TcpClient tcp = new TcpClient();
        // Set before the thread starts, so SetState and Post from this attempt see it as current.
        socket = tcp;
        _state = CONNECTION_STATE.CONNECTING;
        OnConnect();
        // Copied to locals so a later Connect to another address does not change this attempt's
        // target.
        string host = ip;
        int hostPort = port;
        Thread thread = new Thread(() => Run(tcp, host, hostPort));
        // A background thread does not keep the process alive at exit.
        thread.IsBackground = true;
        thread.Start();
    }

    // Closes the connection without calling back: events of the old socket are dropped.
    public void Disconnect()
    {
        if (socket != null)
        {
            socket.Close();
            socket = null;
        }
        _state = CONNECTION_STATE.DISCONNECTED;
    }

    public void Send(int msgId, object msg)
    {
        // Messages sent while not connected are dropped, not queued.
        if (_state != CONNECTION_STATE.CONNECTED)
        {
            LogManager.Instance.LogWarning("Send {0} while {1}", msgId, _state);
            return;
        }
        byte[] payload = RecvMessageBuilder.Serialize(msg);
        // A 10-byte payload gives an 18-byte frame whose length field is 14, the id plus the
        // payload.
        byte[] frame = new byte[8 + payload.Length];
        WriteInt(frame, 0, payload.Length + 4);
        WriteInt(frame, 4, msgId);
        payload.CopyTo(frame, 8);
        try
        {
            socket.GetStream().Write(frame, 0, frame.Length);
        }
        catch (Exception ex)
        {
            LogManager.Instance.LogError("Send {0} failed: {1}", msgId, ex.Message);
            // Disconnect nulls socket, so events still queued by the worker are dropped and only
            // SEND_ERROR is reported.
            Disconnect();
            OnError(TCPCONNECT_ERROR.SEND_ERROR);
        }
    }

    public void Update(float deltaTime)
    {
        if (_state != CONNECTION_STATE.CONNECTED)
        {
            return;
        }
        heartBeatTime += deltaTime;
        // Sums frame times; the reset discards the overshoot past 10, so beats fall slightly later
        // than every 10 s.
        if (heartBeatTime >= 10)
        {
            heartBeatTime = 0;
            Send(1, new CM_HeartBeat());
        }
    }

    public void ProcessMessage()
    {
        while (true)
        {
            Action next;
            lock (events)
            {
                // The lock is released before the action runs, so the worker can keep queuing
                // while a handler works.
                if (events.Count == 0)
                {
                    return;
                }
                next = events.Dequeue();
            }
            next();
        }
    }

    private void Post(TcpClient tcp, Action action)
    {
        lock (events)
        {
            // The socket check runs on the main thread when the action is dequeued, not when it is
            // posted.
            events.Enqueue(() => { if (tcp == socket) action(); });
        }
    }

    private void Run(TcpClient tcp, string host, int hostPort)
    {
        try
        {
            tcp.Connect(host, hostPort);
        }
        catch (Exception)
        {
            // The state changes at once on this thread; the posted action sets it again on the
            // main thread along with the callback.
            SetState(tcp, CONNECTION_STATE.CONNECTFAIL);
            Post(tcp, () => { socket = null; _state = CONNECTION_STATE.CONNECTFAIL; OnError(TCPCONNECT_ERROR.CONNECT_FAIL); });
            return;
        }
        SetState(tcp, CONNECTION_STATE.CONNECTED);
        Post(tcp, () => { _state = CONNECTION_STATE.CONNECTED; heartBeatTime = 0; OnConnectSucceed(); });
        try
        {
            Stream stream = tcp.GetStream();
            byte[] head = new byte[4];
            while (ReadFull(stream, head))
            {
                // The prefix counts the id too, so a prefix of 14 reads 14 bytes: a 4-byte id,
                // then 10 bytes of payload.
                byte[] body = new byte[ReadInt(head, 0)];
                if (!ReadFull(stream, body))
                {
                    break;
                }
                // body is a new array in each loop, so each queued action decodes its own frame.
                Post(tcp, () => _messageProcessManager.Process(ReadInt(body, 0), new MemoryStream(body, 4, body.Length - 4)));
            }
            // ReadFull returned false: the peer closed the connection, reported as a disconnect.
            Post(tcp, () => { Disconnect(); OnDisConnect(); });
        }
        catch (Exception)
        {
            // Also reached when Disconnect closes the socket during a blocking read; that action
            // then fails the socket check and is dropped.
            Post(tcp, () => { Disconnect(); OnError(TCPCONNECT_ERROR.RECV_ERROR); });
        }
    }

    // The connect result is seen at once: YijieLogin.BindAccount waits on it before MainMonobehaviour runs this
    // client's events.
    private void SetState(TcpClient tcp, CONNECTION_STATE value)
    {
        // An attempt whose socket has been replaced leaves the state alone.
        if (tcp == socket)
        {
            _state = value;
        }
    }

    // False when the server closed the connection.
    private static bool ReadFull(Stream stream, byte[] buffer)
    {
        for (int read = 0; read < buffer.Length; )
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0)
            {
                return false;
            }
            read += n;
        }
        return true;
    }

    private static int ReadInt(byte[] buffer, int offset)
    {
        // Big-endian: the bytes 00 00 00 0E read as 14.
        return buffer[offset] << 24 | buffer[offset + 1] << 16 | buffer[offset + 2] << 8 | buffer[offset + 3];
    }

    private static void WriteInt(byte[] buffer, int offset, int value)
    {
        buffer[offset] = (byte)(value >> 24);
        buffer[offset + 1] = (byte)(value >> 16);
        buffer[offset + 2] = (byte)(value >> 8);
        buffer[offset + 3] = (byte)value;
    }
}
