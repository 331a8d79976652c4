/*
 * Declares protobuf-net message contracts for orders, payments, player data, presents and Pve
 * stages, as classes that hold only data and that the library reads and writes by tag number.
 * Several classes come in Cm_ and Sm_ pairs with their own nested Action enum, and some carry
 * repeated lists of small record classes such as Sm_Payment_CardInfo and Sm_Present_IdAndCount.
 * Every class implements IExtensible, so fields with tags it does not declare are kept in a
 * per-instance extension object and written back out when that instance is serialized again. The
 * tag numbers, data formats and required flags alone decide the wire layout, so any peer that
 * reads or writes these messages must keep the same ones.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;

namespace soldaNia.dorlaRia.gameServer.protos 
{
    /// <summary>
    /// Every member here is optional, and each default is null or 0. A fresh instance with nothing
    /// set therefore serializes to zero bytes, and a reader of that message sees null arrays and
    /// zero counts.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Order_NewOrder")]
    public class Sm_Order_NewOrder : IExtensible
    {
        /// <summary>
        /// Holds raw bytes with no text encoding chosen here. Turning them into a string is the
        /// caller's job, and a null value is simply left off the wire.
        /// </summary>
        private byte[] _innerOrderId;
        /// <summary>
        /// With DefaultValue null, only a non-null array is written. An empty array is not null, so
        /// it still goes out as a zero-length field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"innerOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] innerOrderId
        {
            get { return _innerOrderId; }
            set { _innerOrderId = value; }
        }

        private int _goodId;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. A value such as 5 takes one byte, but
        /// any negative value takes ten, and 0 matches the default and is not sent at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goodId
        {
            get { return _goodId; }
            set { _goodId = value; }
        }

        private byte[] _goodName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goodName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] goodName
        {
            get { return _goodName; }
            set { _goodName = value; }
        }

        /// <summary>
        /// A zero count is never written, so on the receiving side "absent" and "0" read back the
        /// same.
        /// </summary>
        private int _vipMoneyCount;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vipMoneyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipMoneyCount
        {
            get { return _vipMoneyCount; }
            set { _vipMoneyCount = value; }
        }

        private int _platformMoney;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platformMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int platformMoney
        {
            get { return _platformMoney; }
            set { _platformMoney = value; }
        }

        /// <summary>
        /// Optional bytes like the other byte[] members. Nothing in this class limits their length
        /// or content.
        /// </summary>
        private byte[] _platformType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"platformType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] platformType
        {
            get { return _platformType; }
            set { _platformType = value; }
        }

        /// <summary>
        /// The payload is opaque at this level. Any structure inside args is parsed elsewhere, not
        /// by this contract.
        /// </summary>
        private byte[] _args;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"args", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] args
        {
            get { return _args; }
            set { _args = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true. From then on it
        /// stores any field whose tag this class does not declare, so the data survives a read
        /// followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. The library makes that call while reading and writing, and the
        /// ref lets Extensible create the storage lazily in this field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both members are marked required. The serializer writes them every time, even when they hold
    /// 0, rather than omitting them as it does optional defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_Payment")]
    public class Cm_Payment : IExtensible
    {
        /// <summary>
        /// default(Action) is 0, and no Action member has that value. A newly constructed instance
        /// therefore holds a value outside the enum until action is assigned.
        /// </summary>
        private Action _action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        /// <summary>
        /// Because this field is required, a cardId of 0 is still put on the wire, unlike the
        /// optional cardId in Sm_Payment.
        /// </summary>
        private int _cardId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardId
        {
            get { return _cardId; }
            set { _cardId = value; }
        }

        /// <summary>
        /// The wire value comes from each ProtoEnum Value, not from the member's position. SYNC=1
        /// and BUY_CARD=2 carry the same numbers as RESP_SYNC and RESP_BUY_CARD in Sm_Payment.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]
            SYNC = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"BUY_CARD", Value=2)]
            BUY_CARD = 2
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only action and resultCode are required. The six other members are optional scalars or
    /// repeated lists that start empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Payment")]
    public class Sm_Payment : IExtensible
    {
        private Action _action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        private int _resultCode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }
        /// <summary>
        /// False is the default and is not written, so a reader cannot tell an explicit false from
        /// a missing result.
        /// </summary>
        private bool _result;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The list is readonly and has only a getter, so it is never null. Deserializing calls Add
        /// for each incoming element, which means merging into an existing instance appends to its
        /// entries instead of replacing them.
        /// </summary>
        private readonly List<Sm_Payment_CardInfo> _cardInfo = new List<Sm_Payment_CardInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"cardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_Payment_CardInfo> cardInfo
        {
            get { return _cardInfo; }
        }

        /// <summary>
        /// Optional here, so a card id of 0 is dropped from the output. In Cm_Payment the same
        /// field name is required.
        /// </summary>
        private int _cardId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cardId
        {
            get { return _cardId; }
            set { _cardId = value; }
        }

        private int _vipLevel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }

        private int _vipExp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipExp
        {
            get { return _vipExp; }
            set { _vipExp = value; }
        }
        /// <summary>
        /// A repeated int that is not marked packed. Each element goes out with its own tag, for
        /// example three ids give three separate tagged varints, and their order is kept.
        /// </summary>
        private readonly List<int> _payedId = new List<int>();
        [global::ProtoBuf.ProtoMember(8, Name=@"payedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> payedId
        {
            get { return _payedId; }
        }

        /// <summary>
        /// Numbered to match Cm_Payment.Action one for one: 1 for sync and 2 for buying a card.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RESP_SYNC", Value=1)]
            RESP_SYNC = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RESP_BUY_CARD", Value=2)]
            RESP_BUY_CARD = 2
        }

        /// <summary>
        /// Holds this message's unknown fields in the same lazy way as the other classes in this
        /// namespace.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element type of Sm_Payment.cardInfo. Both fields are optional, so an element with cardId 0
    /// and surplusDay 0 is written as an empty embedded message. The element still counts, so the
    /// list length survives the trip.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Payment_CardInfo")]
    public class Sm_Payment_CardInfo : IExtensible
    {
        private int _cardId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cardId
        {
            get { return _cardId; }
            set { _cardId = value; }
        }

        /// <summary>
        /// An int count sent as a varint. It is omitted when 0, and a negative value costs ten
        /// bytes.
        /// </summary>
        private int _surplusDay;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"surplusDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int surplusDay
        {
            get { return _surplusDay; }
            set { _surplusDay = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only action is required. Nothing in this class ties which of the optional fields are filled
    /// to the chosen action.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_Player")]
    public class Cm_Player : IExtensible
    {
        private Action _action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        /// <summary>
        /// Optional bytes, left off the wire when null.
        /// </summary>
        private byte[] _playerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private byte[] _newName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] newName
        {
            get { return _newName; }
            set { _newName = value; }
        }

        /// <summary>
        /// An icon number of 0 equals the default and is not sent.
        /// </summary>
        private int _newIcon;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newIcon
        {
            get { return _newIcon; }
            set { _newIcon = value; }
        }

        /// <summary>
        /// Four actions are defined here, while Sm_Player.Action has three. OPENGOOGLEPLAY=4 has no
        /// value of the same number on that side.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action
        {
            [global::ProtoBuf.ProtoEnum(Name=@"QUERY", Value=1)]
            QUERY = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RENAME", Value=2)]
            RENAME = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"REICON", Value=3)]
            REICON = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"OPENGOOGLEPLAY", Value=4)]
            OPENGOOGLEPLAY = 4
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries twelve tags. Only action and resultCode are always written, and every other member
    /// is skipped when it still holds null, 0 or false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Player")]
    public class Sm_Player : IExtensible
    {
        private Action _action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        private int _resultCode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }
        /// <summary>
        /// This byte[] id sits in tag 3. It is a separate member from the int simleId in tag 4.
        /// </summary>
        private byte[] _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// A plain optional int, not sent when 0.
        /// </summary>
        private int _simleId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"simleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int simleId
        {
            get { return _simleId; }
            set { _simleId = value; }
        }

        private byte[] _name;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _iconId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"iconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iconId
        {
            get { return _iconId; }
            set { _iconId = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// The only long member in this file. Values above int.MaxValue survive the wire, but
        /// assigning exp to an int would need an explicit cast and could lose the high bits.
        /// </summary>
        private long _exp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _vipLevel;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }

        /// <summary>
        /// Kept as an int, unlike exp, so it is bounded by int.MaxValue.
        /// </summary>
        private int _vipTotalExp;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"vipTotalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipTotalExp
        {
            get { return _vipTotalExp; }
            set { _vipTotalExp = value; }
        }

        /// <summary>
        /// Optional bool, so only true is written.
        /// </summary>
        private bool _isFirstReName;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isFirstReName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFirstReName
        {
            get { return _isFirstReName; }
            set { _isFirstReName = value; }
        }

        /// <summary>
        /// Optional bytes, with the same null-means-absent rule as name and id.
        /// </summary>
        private byte[] _country;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"country", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] country
        {
            get { return _country; }
            set { _country = value; }
        }

        /// <summary>
        /// Only values 1 to 3 exist here. A reader that meets any other number has no matching
        /// member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]
            SYNC = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_RENAME", Value=2)]
            RSEP_RENAME = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_REICON", Value=3)]
            RSEP_REICON = 3
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The Action enum has a single member, RSEP_UPGRADE=1. befLevel and aftLevel are optional, so
    /// a level of 0 on either side is not transmitted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_PlayerUpgrade")]
    public class Sm_PlayerUpgrade : IExtensible
    {
        private Action _action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        private int _resultCode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }
        private int _befLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"befLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int befLevel
        {
            get { return _befLevel; }
            set { _befLevel = value; }
        }

        private int _aftLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"aftLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aftLevel
        {
            get { return _aftLevel; }
            set { _aftLevel = value; }
        }

        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_UPGRADE", Value=1)]
            RSEP_UPGRADE = 1
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both members are required. presentId is the only required byte[] in this file; every other
    /// byte[] member here is optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_Present")]
    public class Cm_Present : IExtensible
    {
        private Action _action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        /// <summary>
        /// Marked required, so the serializer writes this field regardless of its contents instead
        /// of treating null as a reason to skip it.
        /// </summary>
        private byte[] _presentId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"presentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] presentId
        {
            get { return _presentId; }
            set { _presentId = value; }
        }

        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action
        {
            [global::ProtoBuf.ProtoEnum(Name=@"USER_PRESENT", Value=1)]
            USER_PRESENT = 1
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// action and resultCode are required. idAndCount is a repeated list that starts empty and is
    /// filled through its getter.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Present")]
    public class Sm_Present : IExtensible
    {
        private Action _action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        private int _resultCode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }
        /// <summary>
        /// A getter-only readonly list, so it can never be replaced or set to null. Incoming
        /// elements are appended in the order they arrive.
        /// </summary>
        private readonly List<Sm_Present_IdAndCount> _idAndCount = new List<Sm_Present_IdAndCount>();
        [global::ProtoBuf.ProtoMember(3, Name=@"idAndCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_Present_IdAndCount> idAndCount
        {
            get { return _idAndCount; }
        }

        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RESP_USER_PRESENT", Value=1)]
            RESP_USER_PRESENT = 1
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element type of Sm_Present.idAndCount. Both ints are optional, so an entry with id 0 and
    /// count 0 is written as an empty embedded message and still occupies one place in the list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Present_IdAndCount")]
    public class Sm_Present_IdAndCount : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// heroIds is declared between tags 2 and 3 but uses tag 8. Tags 1 to 8 are all taken, so a new
    /// field must use 9 or higher; reusing a number would make peers misread it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_Pve")]
    public class Cm_Pve : IExtensible
    {
        private Action _action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        private int _stageId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        /// <summary>
        /// A repeated int written unpacked, with one tagged varint per hero id. It is readonly and
        /// never null, so callers fill it with Add.
        /// </summary>
        private readonly List<int> _heroIds = new List<int>();
        [global::ProtoBuf.ProtoMember(8, Name=@"heroIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> heroIds
        {
            get { return _heroIds; }
        }

        /// <summary>
        /// Optional bool. false is not sent, so it reads back the same as an absent field.
        /// </summary>
        private bool _pveResult;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pveResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool pveResult
        {
            get { return _pveResult; }
            set { _pveResult = value; }
        }

        /// <summary>
        /// A count of 0 is omitted. A negative count would cost ten bytes as a varint.
        /// </summary>
        private int _heroDieNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"heroDieNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroDieNum
        {
            get { return _heroDieNum; }
            set { _heroDieNum = value; }
        }

        /// <summary>
        /// Opaque bytes that this contract does not parse or limit in size.
        /// </summary>
        private byte[] _battleDetails;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleDetails", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] battleDetails
        {
            get { return _battleDetails; }
            set { _battleDetails = value; }
        }

        private int _chapterId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chapterId
        {
            get { return _chapterId; }
            set { _chapterId = value; }
        }

        /// <summary>
        /// Optional int. An index of 0 equals the default and is not sent, so it reads back the
        /// same as an unset field.
        /// </summary>
        private int _rewardsIdx;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardsIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardsIdx
        {
            get { return _rewardsIdx; }
            set { _rewardsIdx = value; }
        }

        /// <summary>
        /// Values run from 1 to 7 here, but Sm_Pve.Action numbers the same operations differently
        /// after 3. For example, GET_REWARDS is 4 here and RSEP_GET_REWARDS is 6 there.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]
            SYNC = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"BEGIN_PVE", Value=2)]
            BEGIN_PVE = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"END_PVE", Value=3)]
            END_PVE = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"GET_REWARDS", Value=4)]
            GET_REWARDS = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"MOPUP_ONETIME_PVE", Value=5)]
            MOPUP_ONETIME_PVE = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"MOPUP_TENTIMES_PVE", Value=6)]
            MOPUP_TENTIMES_PVE = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"RESET_ATTACK_TIMES", Value=7)]
            RESET_ATTACK_TIMES = 7
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Of its seven members, only action and resultCode are required. It holds two repeated lists,
    /// one scalar per stage or result, and one optional int for the star level.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Pve")]
    public class Sm_Pve : IExtensible
    {
        private Action _action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        private int _resultCode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }
        /// <summary>
        /// Optional int, omitted when 0.
        /// </summary>
        private int _currentStageId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentStageId
        {
            get { return _currentStageId; }
            set { _currentStageId = value; }
        }

        /// <summary>
        /// Only true is written, so a missing field and false cannot be told apart.
        /// </summary>
        private bool _pveTrueResult;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pveTrueResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool pveTrueResult
        {
            get { return _pveTrueResult; }
            set { _pveTrueResult = value; }
        }

        /// <summary>
        /// A readonly, never-null list. Deserialization appends one element per incoming entry, in
        /// wire order.
        /// </summary>
        private readonly List<Sm_Pve_Chapter> _chapterLis = new List<Sm_Pve_Chapter>();
        [global::ProtoBuf.ProtoMember(5, Name=@"chapterLis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_Pve_Chapter> chapterLis
        {
            get { return _chapterLis; }
        }

        /// <summary>
        /// Has the same append-only behaviour as chapterLis.
        /// </summary>
        private readonly List<Sm_Pve_OnePveRewards> _pveRewards = new List<Sm_Pve_OnePveRewards>();
        [global::ProtoBuf.ProtoMember(6, Name=@"pveRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_Pve_OnePveRewards> pveRewards
        {
            get { return _pveRewards; }
        }

        /// <summary>
        /// A star level of 0 equals the default and is not transmitted.
        /// </summary>
        private int _pveSuccessStarLevel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pveSuccessStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pveSuccessStarLevel
        {
            get { return _pveSuccessStarLevel; }
            set { _pveSuccessStarLevel = value; }
        }

        /// <summary>
        /// Matching a request to a response must go by name, not by number. Here MOPUP_ONETIME is
        /// 4, RESET_ATTACK_TIMES is 5, GET_REWARDS is 6 and MOPUP_TENTIMES is 7. In Cm_Pve.Action
        /// those same operations are 5, 7, 4 and 6.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Action")]
        public enum Action
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_SYNC", Value=1)]
            RSEP_SYNC = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_BEGIN_PVE", Value=2)]
            RSEP_BEGIN_PVE = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_END_PVE", Value=3)]
            RSEP_END_PVE = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_MOPUP_ONETIME_PVE", Value=4)]
            RSEP_MOPUP_ONETIME_PVE = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_RESET_ATTACK_TIMES", Value=5)]
            RSEP_RESET_ATTACK_TIMES = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_GET_REWARDS", Value=6)]
            RSEP_GET_REWARDS = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"RSEP_MOPUP_TENTIMES_PVE", Value=7)]
            RSEP_MOPUP_TENTIMES_PVE = 7
        }

        /// <summary>
        /// Unknown tags for this message live here and are written back out on the next
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
