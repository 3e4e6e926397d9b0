/*
 * protobuf-net message with no declared fields: its encoded form is empty apart from any unknown
 * fields kept in the extension object, so only the type itself carries meaning.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_EndHandFCardInPKTurn")]
	public class FC_Fight_EndHandFCardInPKTurn : global::ProtoBuf.IExtensible
	{
		public FC_Fight_EndHandFCardInPKTurn() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
