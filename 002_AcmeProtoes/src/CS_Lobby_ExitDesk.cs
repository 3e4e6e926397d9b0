/*
 * Fieldless protobuf-net message "CS_Lobby_ExitDesk": only its type carries meaning, and it
 * encodes to no bytes beyond any kept unknown fields.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_ExitDesk")]
	public class CS_Lobby_ExitDesk : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
