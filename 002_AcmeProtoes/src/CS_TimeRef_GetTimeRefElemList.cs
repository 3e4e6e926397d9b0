/*
 * Request message with no fields; the type alone carries the request. Its encoding is empty unless
 * unknown fields were captured into the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_TimeRef_GetTimeRefElemList")]
	public class CS_TimeRef_GetTimeRefElemList : global::ProtoBuf.IExtensible
	{
		public CS_TimeRef_GetTimeRefElemList() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// The extension store is created lazily, only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
