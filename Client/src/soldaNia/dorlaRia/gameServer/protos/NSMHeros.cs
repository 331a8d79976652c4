/*
 * Holds the Sm_Heros message that ReadFromStream deserializes from the stream under id Heros.
 */
using System.IO;

namespace soldaNia.dorlaRia.gameServer.protos
{
    public class NSMHeros : GTCPMessage
    {
        public Sm_Heros msg;
        public NSMHeros()
        {
            msgId = (int)Sm_MsgType.Heros;
        }

        public override void ReadFromStream(Stream stream)
        {
            msg = RecvMessageBuilder.Deserialize<Sm_Heros>(stream);
        }
    }
}
