/*
 * Holds only a list of Mail_MailData under tag 1, each a length-prefixed sub-message; an empty
 * list serializes to zero bytes.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
    /// <summary>
    /// 收到新邮件推送
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_RcvNewMails")]
		public class SC_Mail_RcvNewMails : global::ProtoBuf.IExtensible
	{
		public SC_Mail_RcvNewMails() {}
		
		/// <summary>
		/// Never null and appended to on read, so a handler that reuses one instance across reads
		/// accumulates mails from every message.
		/// </summary>
		private readonly System.Collections.Generic.List<Mail_MailData> _MailDataList = new System.Collections.Generic.List<Mail_MailData>();
		[global::ProtoBuf.ProtoMember(1, Name=@"MailDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Mail_MailData> MailDataList
		{
			get { return _MailDataList; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
