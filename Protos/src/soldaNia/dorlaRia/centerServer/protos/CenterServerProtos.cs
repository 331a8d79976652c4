/*
 * Defines the center server's authentication and registration messages as protobuf-net contracts.
 * A client sends Cm_Auth or Cm_Register, and the server answers with Sm_Auth or Sm_Register, which
 * echo an action enum with the same values as the request's. ProtoCodes.Code supplies the numeric
 * id for each of these four messages. Every class implements IExtensible, so fields whose tags a
 * class does not map are kept in its extension buffer and written back on re-serialization. On the
 * wire, a field is identified by its ProtoMember tag number, not by its property name or Name
 * string.
 */
namespace soldaNia.dorlaRia.centerServer.protos
{
    [global::ProtoBuf.ProtoContract(Name=@"AccountInfo")]
    public class AccountInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Extensible.GetExtensionObject creates this buffer on first use when createIfMissing is
        /// true. protobuf-net parks any received field whose tag the class does not map here,
        /// instead of dropping it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Cm_Auth")]
    public class Cm_Auth : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because the field is required, protobuf-net writes action even at its default.
        /// default(Action) is 0, which no member maps, so set AUTH or BIND_ACCOUNT before
        /// serializing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action")] public Action action { get; set; }
        /// <summary>
        /// Also required, and sent as its integer, so the two PlatformType members that share 7
        /// produce identical bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"platform")] public PlatformType platform { get; set; }
        /// <summary>
        /// Optional strings are written only when non-null. A field missing from a received message
        /// leaves its property null, and the same holds for tags 4, 6 and 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uid")] public string uid { get; set; }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"session")] public string session { get; set; }
        /// <summary>
        /// With protobuf-net's implicit zero default, an area of 0 is not written, and an absent
        /// area reads back as 0, so the two cases look the same on receipt.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"area")] public int area { get; set; }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"visitorUid")] public string visitorUid { get; set; }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"visitorSession")] public string visitorSession { get; set; }
        /// <summary>
        /// Sm_Auth declares its own Action with the same names and values (AUTH 1, BIND_ACCOUNT 2),
        /// so a cast between the two enums keeps the meaning.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"AUTH", Value=1)] AUTH = 1, [global::ProtoBuf.ProtoEnum(Name=@"BIND_ACCOUNT", Value=2)] BIND_ACCOUNT = 2 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Cm_Register")]
    public class Cm_Register : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// REGISTER is the only member, and the zero default maps to none, so action must be
        /// assigned before the message is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action")] public Action action { get; set; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name")] public string name { get; set; }
        /// <summary>
        /// When tag 3 is absent on receipt, sex keeps default(Sex), which is 0 and matches neither
        /// MALE nor FEMALE.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sex")] public Sex sex { get; set; }
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"REGISTER", Value=1)] REGISTER = 1 }
        [global::ProtoBuf.ProtoContract(Name=@"Sex")]
        public enum Sex { [global::ProtoBuf.ProtoEnum(Name=@"MALE", Value=1)] MALE = 1, [global::ProtoBuf.ProtoEnum(Name=@"FEMALE", Value=2)] FEMALE = 2 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>Login platforms. The client reads the value from its settings (Platform, default 1 = Yeyou);
    /// the client uses two naming schemes, so names of one platform share a value.</summary>
    [global::ProtoBuf.ProtoContract(Name=@"PlatformType")]
    public enum PlatformType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Yeyou", Value=1)] Yeyou = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"IOS91", Value=2)] IOS91 = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"XiaoMi", Value=3)] XiaoMi = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"UC", Value=4)] UC = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"QiHu360", Value=5)] QiHu360 = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"UGame", Value=6)] UGame = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"YiJie", Value=7)] YiJie = 7,
        /// <summary>
        /// Shares 7 with the member above, so the two compare equal, and Enum.ToString on 7 may
        /// return either name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_YIJIE", Value=7)] PLATFORM_YIJIE = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"PF_MSDK_YSDK_ANDROID", Value=8)] PF_MSDK_YSDK_ANDROID = 8
    }

    /// <summary>
    /// Requests and replies take consecutive ids: CM_AUTH 10 pairs with SM_AUTH 11, and CM_REGISTER
    /// 12 pairs with SM_REGISTER 13. The chat and game servers each declare a class with this same
    /// name in their own namespace, so the namespace decides which one a reference reaches.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ProtoCodes")]
    public class ProtoCodes : global::ProtoBuf.IExtensible
    {
        /// <summary>Message ids of the center server.</summary>
        [global::ProtoBuf.ProtoContract(Name=@"Code")]
        public enum Code { [global::ProtoBuf.ProtoEnum(Name=@"CM_AUTH", Value=10)] CM_AUTH = 10, [global::ProtoBuf.ProtoEnum(Name=@"SM_AUTH", Value=11)] SM_AUTH = 11, [global::ProtoBuf.ProtoEnum(Name=@"CM_REGISTER", Value=12)] CM_REGISTER = 12, [global::ProtoBuf.ProtoEnum(Name=@"SM_REGISTER", Value=13)] SM_REGISTER = 13 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"RealmInfo")]
    public class RealmInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Sm_Auth")]
    public class Sm_Auth : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action")] public Action action { get; set; }
        /// <summary>
        /// Required, and 0 maps to neither SUCCESS nor FAIL, so a reply must set result before it
        /// is serialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result")] public Result result { get; set; }
        /// <summary>
        /// Both strings read as null when the server omits them. Cm_Login_ChatServer sends fields
        /// with these same two names.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId")] public string playerId { get; set; }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"securityCode")] public string securityCode { get; set; }
        /// <summary>
        /// Each endpoint is an optional host string plus an optional int port. An absent port reads
        /// as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gameIp")] public string gameIp { get; set; }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gamePort")] public int gamePort { get; set; }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chatIp")] public string chatIp { get; set; }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chatPort")] public int chatPort { get; set; }
        /// <summary>
        /// Optional int at tag 9 that travels alongside result. A value of 0 is not written and
        /// reads back as 0 when missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"resultCode")] public int resultCode { get; set; }
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"AUTH", Value=1)] AUTH = 1, [global::ProtoBuf.ProtoEnum(Name=@"BIND_ACCOUNT", Value=2)] BIND_ACCOUNT = 2 }
        [global::ProtoBuf.ProtoContract(Name=@"Result")]
        public enum Result { [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)] SUCCESS = 1, [global::ProtoBuf.ProtoEnum(Name=@"FAIL", Value=2)] FAIL = 2 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Sm_Register")]
    public class Sm_Register : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same pattern as Cm_Register: REGISTER and the result are both required and must be set
        /// from their zero defaults before writing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action")] public Action action { get; set; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result")] public Result result { get; set; }
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action { [global::ProtoBuf.ProtoEnum(Name=@"REGISTER", Value=1)] REGISTER = 1 }
        [global::ProtoBuf.ProtoContract(Name=@"Result")]
        public enum Result { [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)] SUCCESS = 1, [global::ProtoBuf.ProtoEnum(Name=@"FAIL", Value=2)] FAIL = 2 }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
