/*
 * Wraps one Lobby_CreateDeskOption as protobuf-net message "CS_Lobby_CreateDesk" under tag 1, so
 * every desk-creation setting travels as a single nested message inside this envelope.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_CreateDesk")]
	public class CS_Lobby_CreateDesk : global::ProtoBuf.IExtensible
	{
		private Lobby_CreateDeskOption _Option;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Option", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Lobby_CreateDeskOption Option
		{
			get { return _Option; }
			set { _Option = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Creates the unknown-field store only on demand, so fields from a newer schema survive a
		/// decode and re-encode.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
