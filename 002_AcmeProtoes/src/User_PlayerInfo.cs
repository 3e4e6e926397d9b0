/*
 * Protobuf-net message for one player entry: optional strings PlayerId (tag 1) and NickName (tag
 * 3), plus required HeadId (tag 2), LastValidateTime (tag 4) and IsLocked (tag 5).
 * SC_User_ValidateToken and SC_User_ValidateToken4Pressure carry lists of it.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"User_PlayerInfo")]
	public class User_PlayerInfo : global::ProtoBuf.IExtensible
	{
		public User_PlayerInfo() {}

		/// <summary>
		/// Starts as "" with DefaultValue(""), so an empty PlayerId is not written and a missing
		/// tag 1 reads as "", never null.
		/// </summary>
		private string _PlayerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlayerId
		{
			get { return _PlayerId; }
			set { _PlayerId = value; }
		}

		private int _HeadId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadId
		{
			get { return _HeadId; }
			set { _HeadId = value; }
		}

		private string _NickName = "";
		/// <summary>
		/// NickName follows the same empty-string default rule as PlayerId.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value; }
		}

		private long _LastValidateTime;
		/// <summary>
		/// A long varint, always written because it is required. Its unit is not fixed here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LastValidateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long LastValidateTime
		{
			get { return _LastValidateTime; }
			set { _LastValidateTime = value; }
		}

		private bool _IsLocked;
		/// <summary>
		/// A required bool, written as a varint 0 or 1 even when false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"IsLocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsLocked
		{
			get { return _IsLocked; }
			set { _IsLocked = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
