using System;
using System.IO;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using com.qh.protoSerializerliz;

/// <summary>
/// Decodes and encodes payloads: with QhProtosSerializer for the types it has Write/Read for,
/// otherwise with protobuf-net's runtime model.
/// </summary>
public class RecvMessageBuilder
{
    private static TypeModel qhSerializer = new QhProtosSerializer();

    public static T Deserialize<T>(Stream stream)
    {
        return (T)ModelOf(typeof(T)).Deserialize(stream, null, typeof(T));
    }

    public static byte[] Serialize(object msg)
    {
        MemoryStream stream = new MemoryStream();
        ModelOf(msg.GetType()).Serialize(stream, msg);
        return stream.ToArray();
    }

    private static TypeModel ModelOf(Type type)
    {
        MethodInfo read = typeof(QhProtosSerializer).GetMethod("Read", BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { type, typeof(ProtoReader) }, null);
        return read != null ? qhSerializer : RuntimeTypeModel.Default;
    }
}
