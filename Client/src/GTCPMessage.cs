using System.IO;

/// <summary>
/// A received message: the wrapper of one server message id and its decoded payload.
/// </summary>
public abstract class GTCPMessage
{
    public int msgId;

    public abstract void ReadFromStream(Stream stream);
}
