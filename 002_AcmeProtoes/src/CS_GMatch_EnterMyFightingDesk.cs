/*
 * An empty protobuf message: no fields are declared, so a new instance serializes to nothing. Any
 * fields found when reading are held in the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_GMatch_EnterMyFightingDesk")]
	public class CS_GMatch_EnterMyFightingDesk : global::ProtoBuf.IExtensible
	{
		public CS_GMatch_EnterMyFightingDesk() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
