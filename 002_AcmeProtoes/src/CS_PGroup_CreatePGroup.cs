/*
 * Request message with no fields; its type alone carries the request. It encodes to zero bytes
 * unless the extension store holds data from an earlier read.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PGroup_CreatePGroup")]
	public class CS_PGroup_CreatePGroup : global::ProtoBuf.IExtensible
	{
		public CS_PGroup_CreatePGroup() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Creates the extension store on demand only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
