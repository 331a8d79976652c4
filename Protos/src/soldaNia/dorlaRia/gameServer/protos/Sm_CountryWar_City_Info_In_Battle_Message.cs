/*
 * One message in a city battle's message list, either a chat message or a battle report as set by
 * MessageType. It carries an id, raw content bytes, a side, the identity records of the members
 * involved, and battle and city ids as raw bytes. It reuses MemberSide from
 * Sm_CountryWar_City_Info_In_Battle_Member_Page and the record type
 * Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base, so one message can name several members.
 * Instances are collected in Sm_CountryWar_City_Info_In_Battle_Info.msgs.
 */
using System;
using System.Collections.Generic;

namespace soldaNia.dorlaRia.gameServer.protos
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_CountryWar_City_Info_In_Battle_Message")]
	public class Sm_CountryWar_City_Info_In_Battle_Message : global::ProtoBuf.IExtensible
	{
		public Sm_CountryWar_City_Info_In_Battle_Message() {}
		
		/// <summary>
		/// A msgId of 0 is the default and is not written.
		/// </summary>
		private int _msgId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int msgId
		{
			get { return _msgId; }
			set { _msgId = value; }
		}
		/// <summary>
		/// The content is raw bytes; this class does not state how they are encoded.
		/// </summary>
		private byte[] _content;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] content
		{
			get { return _content; }
			set { _content = value; }
		}
		/// <summary>
		/// Starts as CHAT (1), which is also the declared default, so only BATTLE_REPORT messages
		/// write tag 3. A reader that finds no tag 3 treats the message as CHAT.
		/// </summary>
		private global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Message.MessageType _msgType = global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Message.MessageType.CHAT;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Message.MessageType.CHAT)]
		public global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Message.MessageType msgType
		{
			get { return _msgType; }
			set { _msgType = value; }
		}
		/// <summary>
		/// Starts as DEFEND and is omitted when it equals DEFEND.
		/// </summary>
		private global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide _memberSide = global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide.DEFEND;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"memberSide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide.DEFEND)]
		public global::soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Member_Page.MemberSide memberSide
		{
			get { return _memberSide; }
			set { _memberSide = value; }
		}
		/// <summary>
		/// Has the same name as the single nested field in the battling-member class, but here it
		/// is a repeated list. It is readonly, never null, and filled by appending.
		/// </summary>
		private readonly List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base> _memberBaseInfo = new List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base>();
		[global::ProtoBuf.ProtoMember(5, Name=@"memberBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<soldaNia.dorlaRia.gameServer.protos.Sm_CountryWar_City_Info_In_Battle_Battling_Member_Base> memberBaseInfo
		{
			get { return _memberBaseInfo; }
		}

		/// <summary>
		/// battleId and cityId are both byte arrays, unlike the int city ids used in the army and
		/// base-info messages, so they can't be compared directly with those ints.
		/// </summary>
		private byte[] _battleId;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] battleId
		{
			get { return _battleId; }
			set { _battleId = value; }
		}
		private byte[] _cityId;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] cityId
		{
			get { return _cityId; }
			set { _cityId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// CHAT is 1 and BATTLE_REPORT is 2; there is no member for 0.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"MessageType")]
		public enum MessageType
		{

			[global::ProtoBuf.ProtoEnum(Name=@"CHAT", Value=1)]
			CHAT = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_REPORT", Value=2)]
			BATTLE_REPORT = 2
		}

	}

}
