/*
 * A request with no fields: the serialized body is empty, and the explicit IExtensible
 * implementation holds any fields the type doesn't declare.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_GMatch_Register")]
	public class CS_GMatch_Register : global::ProtoBuf.IExtensible
	{
		public CS_GMatch_Register() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
