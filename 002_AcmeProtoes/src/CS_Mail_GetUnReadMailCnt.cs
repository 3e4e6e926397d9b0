/*
 * Request message with no fields: the message type itself is the whole content. It serializes to
 * zero bytes unless unknown fields were captured in the extension store while reading.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_GetUnReadMailCnt")]
	public class CS_Mail_GetUnReadMailCnt : global::ProtoBuf.IExtensible
	{
		public CS_Mail_GetUnReadMailCnt() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Lazily creates the extension store when createIfMissing is true; unknown tags kept there
		/// are written back out on re-serialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
