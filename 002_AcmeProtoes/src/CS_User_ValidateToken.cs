/*
 * Request message pairing an optional Token string under tag 1 with a required int UId under tag
 * 2, serialized by protobuf-net. Unknown fields are kept in the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_User_ValidateToken")]
	public class CS_User_ValidateToken : global::ProtoBuf.IExtensible
	{
		public CS_User_ValidateToken() {}

		/// <summary>
		/// An empty Token is not written, so on the receiving side an empty token and an absent one
		/// both read back as "".
		/// </summary>
		private string _Token = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Token
		{
			get { return _Token; }
			set { _Token = value; }
		}

		private int _UId;
		/// <summary>
		/// Required, so UId is always sent; UId 0 still takes two bytes, 10 00, with 0x10 being tag
		/// 2 as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UId
		{
			get { return _UId; }
			set { _UId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
