/*
 * Holds a protobuf-net reply message with a required action code at field 1, whose enum defines
 * only QUERY, and a repeated field 2 of nested item messages.
 */
namespace soldaNia.dorlaRia.gameServer.protos {

	using System;

	using System.Collections.Generic;

	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_ResourcePoint")]

	public partial class Sm_ResourcePoint : global::ProtoBuf.IExtensible {

		private Sm_ResourcePoint.Action _action;

		/// <summary>
		/// Readonly list that deserialization appends to; each element is written as its own
		/// length-prefixed entry under field 2, and an empty list adds no bytes.
		/// </summary>
		private readonly List<Sm_ResourcePointItem> _items = new List<Sm_ResourcePointItem>();

		private global::ProtoBuf.IExtension extensionObject;



		[global::ProtoBuf.ProtoContract(Name=@"Action")]

		public enum Action

		{

			[global::ProtoBuf.ProtoEnum(Name=@"QUERY", Value=1)]

			QUERY = 1,

		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public Sm_ResourcePoint.Action action {

			get { return _action; }

			set { _action = value; }

		}

		[global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public List<Sm_ResourcePointItem> items {

			get { return _items; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
