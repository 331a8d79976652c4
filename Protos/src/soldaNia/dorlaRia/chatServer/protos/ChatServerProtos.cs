/*
 * Defines the chat server's message contracts in the same protobuf-net style as the center
 * server's. Cm_Login_ChatServer and Sm_Login_ChatServer form a login request and its reply. The
 * chat and logout contracts declare nested Action enums, and Cm_Chat also declares a ChatType.
 * ProtoCodes.Code assigns ids 20 to 23, which stay clear of the center server's 10 to 13. Each
 * class keeps tags it does not map in its IExtensible buffer rather than dropping them.
 */
namespace soldaNia.dorlaRia.chatServer.protos
{
    [global::ProtoBuf.ProtoContract(Name=@"Cm_Chat")]
    public class Cm_Chat : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WORLD and PRIVATE are 1 and 2. No member is 0, so default(ChatType) names no chat type.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"CHAT", Value=1)] CHAT = 1 }
        [global::ProtoBuf.ProtoContract(Name=@"ChatType")]
        public enum ChatType { [global::ProtoBuf.ProtoEnum(Name=@"WORLD", Value=1)] WORLD = 1, [global::ProtoBuf.ProtoEnum(Name=@"PRIVATE", Value=2)] PRIVATE = 2 }
        /// <summary>
        /// Cm_Chat has no ProtoMember properties, so every field of an incoming Cm_Chat is held in
        /// this buffer. Writing the object again reproduces those fields unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Cm_Login_ChatServer")]
    public class Cm_Login_ChatServer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, and LOGIN (1) is its only value. The zero default maps to no member, so it
        /// must be assigned before serializing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action")] public Action action { get; set; }
        /// <summary>
        /// Optional strings under tags 2 and 3, left out of the stream when null. Their names match
        /// the playerId and securityCode returned in the center server's Sm_Auth.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId")] public string playerId { get; set; }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"securityCode")] public string securityCode { get; set; }
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"LOGIN", Value=1)] LOGIN = 1 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Cm_Logout_ChatServer")]
    public class Cm_Logout_ChatServer : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"LOGOUT", Value=1)] LOGOUT = 1 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CM_LOGIN_CHATSERVER 20 pairs with SM_LOGIN_CHATSERVER 21, and CM_CHAT 22 pairs with SM_CHAT
    /// 23, the same request-then-reply numbering the center server uses. Because the other servers
    /// have a class of the same name, refer to this one through its namespace.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ProtoCodes")]
    public class ProtoCodes : global::ProtoBuf.IExtensible
    {
        /// <summary>Message ids of the chat server.</summary>
        [global::ProtoBuf.ProtoContract(Name=@"Code")]
        public enum Code { [global::ProtoBuf.ProtoEnum(Name=@"CM_LOGIN_CHATSERVER", Value=20)] CM_LOGIN_CHATSERVER = 20, [global::ProtoBuf.ProtoEnum(Name=@"SM_LOGIN_CHATSERVER", Value=21)] SM_LOGIN_CHATSERVER = 21, [global::ProtoBuf.ProtoEnum(Name=@"CM_CHAT", Value=22)] CM_CHAT = 22, [global::ProtoBuf.ProtoEnum(Name=@"SM_CHAT", Value=23)] SM_CHAT = 23 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Sm_Chat")]
    public class Sm_Chat : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"CHAT", Value=1)] CHAT = 1 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Sm_Chat_Pojo")]
    public class Sm_Chat_Pojo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Sm_Login_ChatServer")]
    public class Sm_Login_ChatServer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both action and result are required. Result offers only SUCCESS 1 and FAIL 2, so a reply
        /// whose result is left at 0 has no wire value to write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action")] public Action action { get; set; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result")] public Result result { get; set; }
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"LOGIN", Value=1)] LOGIN = 1 }
        [global::ProtoBuf.ProtoContract(Name=@"Result")]
        public enum Result { [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)] SUCCESS = 1, [global::ProtoBuf.ProtoEnum(Name=@"FAIL", Value=2)] FAIL = 2 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
