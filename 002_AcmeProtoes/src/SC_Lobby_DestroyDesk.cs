/*
 * Protobuf-net message "SC_Lobby_DestroyDesk" naming a desk by number, with an optional
 * DestroyState. Its tags start at 2, since tag 1 is unused.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_DestroyDesk")]
	public class SC_Lobby_DestroyDesk : global::ProtoBuf.IExtensible
	{
		private ulong _DeskId;
		/// <summary>
		/// Required ulong varint, so DeskId 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}

		private int _DestroyState = default(int);
		/// <summary>
		/// Left off the wire while 0; the receiver reads 0 both for an explicit 0 and for an absent
		/// field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DestroyState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DestroyState
		{
			get { return _DestroyState; }
			set { _DestroyState = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
