/*
 * Request message with one optional MailId string under tag 1, serialized by protobuf-net, with an
 * extension store that keeps fields it does not recognize.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_Readed")]
	public class CS_Mail_Readed : global::ProtoBuf.IExtensible
	{
		public CS_Mail_Readed() {}

		/// <summary>
		/// Starts as the same empty string named in DefaultValue. An empty MailId is therefore not
		/// written, and a message without tag 1 reads back as "" rather than null.
		/// </summary>
		private string _MailId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MailId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MailId
		{
			get { return _MailId; }
			set { _MailId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
