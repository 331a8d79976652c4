/*
 * Holds one protobuf-net message whose only field, number 1, is an action code drawn from the
 * nested enum; fields the reader does not know are kept in the extension store and written back
 * out.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
	using System;


	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cm_Signin")]

	public partial class Cm_Signin : global::ProtoBuf.IExtensible {

		private Cm_Signin.Action _action;

		private global::ProtoBuf.IExtension extensionObject;



		/// <summary>
		/// Wire values 1 to 3 are the numbers sent; a new instance starts at 0, which is none of
		/// the named members.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Action")]

		public enum Action

		{

			[global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]

			SYNC = 1,

			[global::ProtoBuf.ProtoEnum(Name=@"SINGIN", Value=2)]

			SINGIN = 2,

			[global::ProtoBuf.ProtoEnum(Name=@"RECEIVE", Value=3)]

			RECEIVE = 3,

		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public Cm_Signin.Action action {

			get { return _action; }

			set { _action = value; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
