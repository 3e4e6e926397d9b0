/*
 * Request message with one required Misc_ExtElemKey value under tag 1, serialized by protobuf-net.
 * Any unrecognized fields are held in the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Misc_GetExtElem")]
	public class CS_Misc_GetExtElem : global::ProtoBuf.IExtensible
	{
		public CS_Misc_GetExtElem() {}

		private Misc_ExtElemKey _Key;
		/// <summary>
		/// Required, so the key is written even when it holds the enum's zero value; a reader never
		/// sees it silently missing because it equals the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Misc_ExtElemKey Key
		{
			get { return _Key; }
			set { _Key = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
