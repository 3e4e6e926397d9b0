/*
 * Protobuf-net message with three fields: the required int ErrCode (tag 1), a repeated
 * User_PlayerInfo list (tag 2) and an optional string RecommondNickName (tag 3). The list is
 * created with the object and has no setter, so callers fill it with Add.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_User_ValidateToken")]
	public class SC_User_ValidateToken : global::ProtoBuf.IExtensible
	{
		public SC_User_ValidateToken() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Never null. Zero players writes no tag 2 entries, and reading appends each entry in wire
		/// order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<User_PlayerInfo> _PlayerInfoList = new global::System.Collections.Generic.List<User_PlayerInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"PlayerInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<User_PlayerInfo> PlayerInfoList
		{
			get { return _PlayerInfoList; }
		}

		private string _RecommondNickName = "";
		/// <summary>
		/// Starts as "". With DefaultValue(""), an empty name is not written, and a missing tag 3
		/// leaves "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RecommondNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string RecommondNickName
		{
			get { return _RecommondNickName; }
			set { _RecommondNickName = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
