/*
 * Empty request message, identified by type alone. With no captured extension data its
 * protobuf-net encoding is zero bytes.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Misc_GetServerTime")]
	public class CS_Misc_GetServerTime : global::ProtoBuf.IExtensible
	{
		public CS_Misc_GetServerTime() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// The extension store is created only when createIfMissing is true, so plain reads leave
		/// it null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
