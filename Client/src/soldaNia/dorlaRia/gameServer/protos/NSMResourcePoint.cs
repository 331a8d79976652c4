/*
 * Holds the Sm_ResourcePoint message that ReadFromStream deserializes from the stream under id
 * ResourcePoint.
 */
using System.IO;

namespace soldaNia.dorlaRia.gameServer.protos
{
    public class NSMResourcePoint : GTCPMessage
    {
        public Sm_ResourcePoint msg;
        public NSMResourcePoint()
        {
            msgId = (int)Sm_MsgType.ResourcePoint;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_ResourcePoint>(stream);
        }
    }
}
