/*
 * Holds a result code and the new mail's id as required protobuf-net fields 1 and 2; both are
 * written on every reply, including failures.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 发送邮件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_SendMail")]
		public class SC_Mail_SendMail : global::ProtoBuf.IExtensible
	{
		public SC_Mail_SendMail() {}
		
		private int _ErrCode;
		/// <summary>
		/// 0 = 成功
		/// 1 = 收件人不存在
		/// 2 = 发件人不存在
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		/// <summary>
		/// The id is a string, like every other MailId in these messages, so it can be passed
		/// straight to CS_Mail_GetMailData or to the lock and unlock requests.
		/// </summary>
		private string _MailId;
		/// <summary>
		/// 发送成功，此编号必大于0
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MailId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
