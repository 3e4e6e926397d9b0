/*
 * Holds a sender's SenderId, NickName and HeadId, a 64-bit SendTime and a Content string as one
 * protobuf-net message. The three strings are optional and default to "", while the two numbers
 * are always written.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Misc_Extend_TrumpetContent")]
	public class Misc_Extend_TrumpetContent : global::ProtoBuf.IExtensible
	{
		public Misc_Extend_TrumpetContent() {}

		private string _SenderId = "";
		/// <summary>
		/// An empty SenderId is skipped on the wire and decodes back to "", so an empty id and an
		/// absent one look the same to the reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SenderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string SenderId
		{
			get { return _SenderId; }
			set { _SenderId = value; }
		}

		private string _NickName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value; }
		}

		private int _HeadId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadId
		{
			get { return _HeadId; }
			set { _HeadId = value; }
		}

		private long _SendTime;
		/// <summary>
		/// Written even when 0; the long keeps the full 64-bit value, and no ordering against other
		/// messages is enforced here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long SendTime
		{
			get { return _SendTime; }
			set { _SendTime = value; }
		}

		private string _Content = "";
		/// <summary>
		/// No length limit is applied to Content here; the whole string is written as one
		/// length-delimited field 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}

		#region IExtensible

		/// <summary>
		/// Unknown fields read while decoding are kept here and written back on re-encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
