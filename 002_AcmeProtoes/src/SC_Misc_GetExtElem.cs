/*
 * Message carrying one optional nested Misc_ExtElemKeyVal under field number 2. Nothing is mapped
 * to field 1, so a field 1 received ends up in the IExtensible store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Misc_GetExtElem")]
	public class SC_Misc_GetExtElem : global::ProtoBuf.IExtensible
	{
		public SC_Misc_GetExtElem() {}

		/// <summary>
		/// Null unless it is set or decoded. Field 2 is skipped on write while it is null.
		/// </summary>
		private Misc_ExtElemKeyVal _ExtElem;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ExtElem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Misc_ExtElemKeyVal ExtElem
		{
			get { return _ExtElem; }
			set { _ExtElem = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
