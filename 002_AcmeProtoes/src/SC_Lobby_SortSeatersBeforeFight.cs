/*
 * Message holding one repeated integer field, SortedSeaters (field 1). Unknown fields are kept
 * through IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_SortSeatersBeforeFight")]
	public class SC_Lobby_SortSeatersBeforeFight : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_SortSeatersBeforeFight() {}

		/// <summary>
		/// Not packed, so each int is its own field 1 varint. For [3, 1, 2], three entries are
		/// written and decoding appends them as 3, 1, 2, keeping that order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _SortedSeaters = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"SortedSeaters", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> SortedSeaters
		{
			get { return _SortedSeaters; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
