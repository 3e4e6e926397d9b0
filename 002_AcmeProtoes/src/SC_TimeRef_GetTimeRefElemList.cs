/*
 * Protobuf-net message whose one field is a repeated TimeRef_TimeRefElemData at tag 1. Each
 * element is written as its own tag 1 entry.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_TimeRef_GetTimeRefElemList")]
	public class SC_TimeRef_GetTimeRefElemList : global::ProtoBuf.IExtensible
	{
		public SC_TimeRef_GetTimeRefElemList() {}

		/// <summary>
		/// Created once and read-only, so ElemData is never null. Protobuf-net adds the elements it
		/// reads to this list, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TimeRef_TimeRefElemData> _ElemData = new global::System.Collections.Generic.List<TimeRef_TimeRefElemData>();
		[global::ProtoBuf.ProtoMember(1, Name=@"ElemData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TimeRef_TimeRefElemData> ElemData
		{
			get { return _ElemData; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
