using System;
using System.IO;
using AlleFen;

/// <summary>
/// Maps the message ids of one connection to their receive wrapper and handler.
/// </summary>
public class MessageProcessManager
{
    public delegate void MessageHandler(GTCPMessage msg);

    protected QHDictionary<int, Func<GTCPMessage>> creators = new QHDictionary<int, Func<GTCPMessage>>();
    protected QHDictionary<int, MessageHandler> handlers = new QHDictionary<int, MessageHandler>();

    // The id is the one the wrapper sets in its constructor.
    public void Register(Func<GTCPMessage> create, MessageHandler handler)
    {
        int msgId = create().msgId;
        creators[msgId] = create;
        handlers[msgId] = handler;
    }

    public void Process(int msgId, Stream payload)
    {
        if (!creators.ContainsKey(msgId))
        {
            LogManager.Instance.LogWarning("Unknown message id {0}", msgId);
            return;
        }
        GTCPMessage msg = creators[msgId]();
        msg.ReadFromStream(payload);
        handlers[msgId](msg);
    }
}
