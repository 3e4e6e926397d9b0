/*
 * Protobuf-net message describing one element by an int Id (tag 1) and two long timestamps: a
 * required LastRefreshTimestamp (tag 2) and an optional NextRefreshTimestamp (tag 3).
 * SC_TimeRef_GetTimeRefElem sends one of these, and SC_TimeRef_GetTimeRefElemList sends a list.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeRef_TimeRefElemData")]
	public class TimeRef_TimeRefElemData : global::ProtoBuf.IExtensible
	{
		public TimeRef_TimeRefElemData() {}

		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		private long _LastRefreshTimestamp;
		/// <summary>
		/// Long fields are 64-bit varints. This class does not set the unit of these timestamps.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LastRefreshTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long LastRefreshTimestamp
		{
			get { return _LastRefreshTimestamp; }
			set { _LastRefreshTimestamp = value; }
		}

		private long _NextRefreshTimestamp;
		/// <summary>
		/// Optional: a message without tag 3 leaves NextRefreshTimestamp at 0, so a value of 0
		/// cannot be told apart from an absent one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NextRefreshTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long NextRefreshTimestamp
		{
			get { return _NextRefreshTimestamp; }
			set { _NextRefreshTimestamp = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
