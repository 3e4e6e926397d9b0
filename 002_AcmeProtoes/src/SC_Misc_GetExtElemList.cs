/*
 * Message holding one repeated field of Misc_ExtElemKeyVal entries (field 1). Unknown fields are
 * kept via IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Misc_GetExtElemList")]
	public class SC_Misc_GetExtElemList : global::ProtoBuf.IExtensible
	{
		public SC_Misc_GetExtElemList() {}

		/// <summary>
		/// Never null and empty by default. Each element is written as its own field 1 message, and
		/// decoding appends them in arrival order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Misc_ExtElemKeyVal> _ExtElemList = new global::System.Collections.Generic.List<Misc_ExtElemKeyVal>();
		[global::ProtoBuf.ProtoMember(1, Name=@"ExtElemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Misc_ExtElemKeyVal> ExtElemList
		{
			get { return _ExtElemList; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
