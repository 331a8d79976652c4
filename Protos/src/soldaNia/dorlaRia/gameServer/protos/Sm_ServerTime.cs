/*
 * Holds a protobuf-net reply message carrying an action code and a millisecond time value, both
 * required and so written on every send, even when zero.
 */
namespace soldaNia.dorlaRia.gameServer.protos {
	using System;


	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_ServerTime")]

	public partial class Sm_ServerTime : global::ProtoBuf.IExtensible {

		private Sm_ServerTime.Action _action;

		private long _currentTimeMillis;

		private global::ProtoBuf.IExtension extensionObject;



		[global::ProtoBuf.ProtoContract(Name=@"Action")]

		public enum Action

		{

			[global::ProtoBuf.ProtoEnum(Name=@"SYNC", Value=1)]

			SYNC = 1,

		}

		/// <summary>
		/// Declared first but numbered 2, so the action is written after currentTimeMillis, which
		/// holds field 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public Sm_ServerTime.Action action {

			get { return _action; }

			set { _action = value; }

		}

		/// <summary>
		/// A long under TwosComplement, so a negative value would take ten bytes; its key byte is
		/// 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentTimeMillis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long currentTimeMillis {

			get { return _currentTimeMillis; }

			set { _currentTimeMillis = value; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
