/*
 * Serializes to the same bytes as CS_Mail_UnlockMail for the same id, since both hold only a
 * required string at tag 1; the message type alone tells lock from unlock.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 锁定邮件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_LockMail")]
		public class CS_Mail_LockMail : global::ProtoBuf.IExtensible
	{
		public CS_Mail_LockMail() {}
		
		/// <summary>
		/// Field 1 must keep the same number and string format as the other MailId requests.
		/// </summary>
		private string _MailId;
		/// <summary>
		/// 要锁定的邮件编号
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
