/*
 * Protobuf-net message joining the required int ErrCode (tag 1) with one optional
 * TimeRef_TimeRefElemData (tag 2). That is the same element type SC_TimeRef_GetTimeRefElemList
 * sends as a list.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_TimeRef_GetTimeRefElem")]
	public class SC_TimeRef_GetTimeRefElem : global::ProtoBuf.IExtensible
	{
		public SC_TimeRef_GetTimeRefElem() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private TimeRef_TimeRefElemData _ElemData;
		/// <summary>
		/// Optional: a null ElemData is left out when written, and it stays null when tag 2 is
		/// absent on read, so check it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ElemData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TimeRef_TimeRefElemData ElemData
		{
			get { return _ElemData; }
			set { _ElemData = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
