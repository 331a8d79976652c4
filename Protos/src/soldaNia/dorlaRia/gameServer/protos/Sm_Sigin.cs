/*
 * Holds a protobuf-net reply message for the sign-in actions: a required action code and result
 * code at fields 1 and 2, optional counters and a month and year at fields 3 to 8, and a repeated
 * list of id-and-count entries at field 9. Optional ints and the bool are dropped from the wire
 * when zero or false, so a reader cannot tell a sent zero from an absent field. Unknown fields are
 * kept in the extension store.
 */
namespace soldaNia.dorlaRia.gameServer.protos {

	using System;

	using System.Collections.Generic;

	using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sm_Sigin")]

	public partial class Sm_Sigin : global::ProtoBuf.IExtensible {

		private Sm_Sigin.Action _action;

		/// <summary>
		/// No initializer, so it is 0 on a new instance; being required, that 0 is still written.
		/// </summary>
		private int _resultCode;

		private bool _isSignin = default(bool);

		private int _allSignCount = default(int);

		private int _cumulativeCount = default(int);

		private int _monthSignCount = default(int);

		private int _month = default(int);

		private int _year = default(int);

		private readonly List<Sm_Sigin_IdAndCount> _idAndCount = new List<Sm_Sigin_IdAndCount>();

		private global::ProtoBuf.IExtension extensionObject;



		/// <summary>
		/// Reply codes 1 to 3 line up by number with the request actions SYNC, SINGIN and RECEIVE
		/// in Cm_Signin.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Action")]

		public enum Action

		{

			[global::ProtoBuf.ProtoEnum(Name=@"RESP_SYNC", Value=1)]

			RESP_SYNC = 1,

			[global::ProtoBuf.ProtoEnum(Name=@"RESP_SIGINRESULT", Value=2)]

			RESP_SIGINRESULT = 2,

			[global::ProtoBuf.ProtoEnum(Name=@"RESP_RECEIVE", Value=3)]

			RESP_RECEIVE = 3,

		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public Sm_Sigin.Action action {

			get { return _action; }

			set { _action = value; }

		}

		/// <summary>
		/// Written under key 0x10 on every send, so a resultCode of 0 still costs two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int resultCode {

			get { return _resultCode; }

			set { _resultCode = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(bool))]

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isSignin", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public bool isSignin {

			get { return _isSignin; }

			set { _isSignin = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"allSignCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int allSignCount {

			get { return _allSignCount; }

			set { _allSignCount = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cumulativeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int cumulativeCount {

			get { return _cumulativeCount; }

			set { _cumulativeCount = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"monthSignCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int monthSignCount {

			get { return _monthSignCount; }

			set { _monthSignCount = value; }

		}

		/// <summary>
		/// month and year are separate plain ints; month 12 goes out as key 0x38 then 0x0C, and 0
		/// is not sent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int month {

			get { return _month; }

			set { _month = value; }

		}

		[global::System.ComponentModel.DefaultValue(default(int))]

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int year {

			get { return _year; }

			set { _year = value; }

		}

		/// <summary>
		/// Each entry is written as a length-prefixed nested message under key 0x4A;
		/// deserialization appends to the readonly list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"idAndCount", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public List<Sm_Sigin_IdAndCount> idAndCount {

			get { return _idAndCount; }

		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		}

	}

}
