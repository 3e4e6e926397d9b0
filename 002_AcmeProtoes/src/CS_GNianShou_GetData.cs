/*
 * A field-less request that encodes to an empty payload and relies on its message type alone;
 * unknown fields are routed into the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_GNianShou_GetData")]
	public class CS_GNianShou_GetData : global::ProtoBuf.IExtensible
	{
		public CS_GNianShou_GetData() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
