/*
 * Reply message with a required integer result code and a required 64-bit Eid as fields 1 and 2.
 * Extra fields are preserved via IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_UseCardSack")]
	public class SC_Lobby_UseCardSack : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_UseCardSack() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Required long encoded as a TwosComplement varint. A value of 0 is still written, and a
		/// negative Eid takes ten bytes.
		/// </summary>
		private long _Eid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Eid
		{
			get { return _Eid; }
			set { _Eid = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
