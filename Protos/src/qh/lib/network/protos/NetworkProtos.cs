/*
 * protobuf-net contracts for connection-level messages: a heartbeat, a reconnect request and its
 * reply, and several message classes with no declared fields. Each class implements IExtensible
 * through a private extension object, so fields the contract does not declare are kept on read and
 * written out again. The enum at the end lists message kinds with wire values 1 to 3.
 */
namespace qh.lib.network.protos
{
    /// <summary>
    /// CM_HeartBeat has no members, so one with no extension data serializes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CM_HeartBeat")]
    public class CM_HeartBeat : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store is created only when createIfMissing is true, so a message that
        /// never met unknown fields keeps extensionObject null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Cm_Reconnect")]
    public class Cm_Reconnect : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// action is required, so it is always written; a new instance has action 0, which is no
        /// declared Action value, so set it to RECONNECT before writing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action")] public Action action { get; set; }
        /// <summary>
        /// playerId and securityCode are optional strings; a null value is left out of the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId")] public string playerId { get; set; }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"securityCode")] public string securityCode { get; set; }
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"RECONNECT", Value=1)] RECONNECT = 1 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ComplexMessage, Header, HelloWorldMessage and SimpleMessage declare no fields, so anything
    /// they carry on the wire lands in extension data and is written back from there.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ComplexMessage")]
    public class ComplexMessage : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Header")]
    public class Header : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"HelloWorldMessage")]
    public class HelloWorldMessage : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"SimpleMessage")]
    public class SimpleMessage : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Sm_Reconnect")]
    public class Sm_Reconnect : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action")] public Action action { get; set; }
        /// <summary>
        /// Both fields are required and always written; result uses wire value 1 for SUCCESS and 2
        /// for FAIL, the same as its C# values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result")] public Result result { get; set; }
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"RECONNECT", Value=1)] RECONNECT = 1 }
        [global::ProtoBuf.ProtoContract(Name=@"Result")]
        public enum Result { [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)] SUCCESS = 1, [global::ProtoBuf.ProtoEnum(Name=@"FAIL", Value=2)] FAIL = 2 }
        /// <summary>
        /// The extension object here works the same way as in the other contracts, so unknown
        /// fields on a reconnect reply survive a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>Kind of message a Header announces.</summary>
    [global::ProtoBuf.ProtoContract(Name=@"Type")]
    public enum Type { [global::ProtoBuf.ProtoEnum(Name=@"HELLO_WORLD", Value=1)] HELLO_WORLD = 1, [global::ProtoBuf.ProtoEnum(Name=@"SIMPLE", Value=2)] SIMPLE = 2, [global::ProtoBuf.ProtoEnum(Name=@"COMPLEX", Value=3)] COMPLEX = 3 }
}
