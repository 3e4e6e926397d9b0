/*
 * Request message with no fields; the message type alone is the request. Its encoded form is empty
 * unless extension data from an earlier read is present.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Misc_GetExtElemList")]
	public class CS_Misc_GetExtElemList : global::ProtoBuf.IExtensible
	{
		public CS_Misc_GetExtElemList() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Stores fields from other schema versions so that re-serializing does not drop them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
