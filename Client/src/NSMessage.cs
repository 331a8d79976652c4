using System.IO;

/// <summary>
/// Receive wrapper for replies that have no wrapper class of their own (auth, logins, reconnect, ...).
/// </summary>
public class NSMessage<T> : GTCPMessage
{
    public T msg;

    public NSMessage(int msgId)
    {
        this.msgId = msgId;
    }

    public override void ReadFromStream(Stream stream)
    {
        msg = RecvMessageBuilder.Deserialize<T>(stream);
    }
}
