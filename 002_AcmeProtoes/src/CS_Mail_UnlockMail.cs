/*
 * Holds one mail id as a required tag-1 string; for the same id its bytes equal those of
 * CS_Mail_LockMail, so the message type alone selects unlock.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 解锁邮件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_UnlockMail")]
		public class CS_Mail_UnlockMail : global::ProtoBuf.IExtensible
	{
		public CS_Mail_UnlockMail() {}
		
		/// <summary>
		/// Keep tag 1 and the string form aligned with the lock request so both decode alike.
		/// </summary>
		private string _MailId;
		/// <summary>
		/// 要解锁的邮件编号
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
