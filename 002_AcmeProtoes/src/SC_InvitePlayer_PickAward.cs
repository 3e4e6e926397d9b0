/*
 * Reply message with four fields: a required result code, an optional target player id, a required
 * box index, and a repeated list of TC entries (fields 1 to 4). Unmapped fields are preserved
 * through IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_InvitePlayer_PickAward")]
	public class SC_InvitePlayer_PickAward : global::ProtoBuf.IExtensible
	{
		public SC_InvitePlayer_PickAward() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Starts as the empty string, so after construction it is null only if null is assigned.
		/// DefaultValue("") tells protobuf-net to skip field 2 when it equals "", so an empty id
		/// and an absent id read back the same.
		/// </summary>
		private string _TarPlayerId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TarPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string TarPlayerId
		{
			get { return _TarPlayerId; }
			set { _TarPlayerId = value; }
		}

		/// <summary>
		/// Written even when it is 0, so index 0 is an explicit value on the wire rather than an
		/// omitted one.
		/// </summary>
		private int _BoxIndex;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"BoxIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BoxIndex
		{
			get { return _BoxIndex; }
			set { _BoxIndex = value; }
		}

		/// <summary>
		/// Decoded entries are appended to this existing list in wire order. With no setter,
		/// callers change its contents but cannot replace the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TC> _Awards = new global::System.Collections.Generic.List<TC>();
		[global::ProtoBuf.ProtoMember(4, Name=@"Awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TC> Awards
		{
			get { return _Awards; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Explicit interface member, reachable only through an IExtensible reference. It hands the
		/// field by ref to Extensible.GetExtensionObject, which creates the store only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
