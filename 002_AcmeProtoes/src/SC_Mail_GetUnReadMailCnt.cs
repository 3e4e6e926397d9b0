/*
 * Message carrying a single required integer, Cnt, as field 1. Unmapped fields are held via
 * IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_GetUnReadMailCnt")]
	public class SC_Mail_GetUnReadMailCnt : global::ProtoBuf.IExtensible
	{
		public SC_Mail_GetUnReadMailCnt() {}

		/// <summary>
		/// Required, so a count of 0 is sent explicitly. It is encoded as a TwosComplement varint.
		/// </summary>
		private int _Cnt;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
