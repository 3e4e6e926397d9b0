/*
 * Holds a result code and the mail id as required protobuf-net fields 1 and 2; its layout matches
 * SC_Mail_LockMail exactly, so the message type alone tells an unlock reply from a lock reply.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 解锁邮件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_UnlockMail")]
		public class SC_Mail_UnlockMail : global::ProtoBuf.IExtensible
	{
		public SC_Mail_UnlockMail() {}
		
		/// <summary>
		/// Required, so 0 still costs two bytes.
		/// </summary>
		private int _ErrCode;
		/// <summary>
		///  0 = 成功
		///  11 = 玩家不存在
		///  12 = 邮件编号错误
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		/// <summary>
		/// Tag 2 here but tag 1 in CS_Mail_UnlockMail, so the id can't be read with the request's
		/// layout.
		/// </summary>
		private string _MailId;
		/// <summary>
		/// 邮件编号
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
