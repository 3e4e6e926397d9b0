/*
 * Reply message with a required int ErrCode under tag 1, an optional WaitId string under tag 2 and
 * a required long ExpireTimestamp under tag 3. Serialized by protobuf-net; unknown fields are kept
 * in the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_AddWaitTime")]
	public class FC_Fight_AddWaitTime : global::ProtoBuf.IExtensible
	{
		public FC_Fight_AddWaitTime() {}

		private int _ErrCode;
		/// <summary>
		/// Required, so ErrCode is sent even at 0, as 08 00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Empty WaitId is not written; a reader missing tag 2 keeps the "" initializer, so an
		/// empty id and an absent id look the same.
		/// </summary>
		private string _WaitId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WaitId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string WaitId
		{
			get { return _WaitId; }
			set { _WaitId = value; }
		}

		private long _ExpireTimestamp;
		/// <summary>
		/// Always written as a 64-bit varint, including 0; a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ExpireTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long ExpireTimestamp
		{
			get { return _ExpireTimestamp; }
			set { _ExpireTimestamp = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
