/*
 * Message carrying one required 64-bit integer, Ticks, as field 1. Unmapped fields are preserved
 * through IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Misc_GetServerTime")]
	public class SC_Misc_GetServerTime : global::ProtoBuf.IExtensible
	{
		public SC_Misc_GetServerTime() {}

		/// <summary>
		/// Required and varint encoded. The contract fixes no unit or epoch, so its meaning comes
		/// from whatever fills it.
		/// </summary>
		private long _Ticks;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Ticks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Ticks
		{
			get { return _Ticks; }
			set { _Ticks = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
