/*
 * Holds a result code and one nested Mail_MailData as required protobuf-net fields 1 and 2; the
 * mail is written as a length-prefixed sub-message carrying all of Mail_MailData's own fields.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 获取邮件数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_GetMailData")]
		public class SC_Mail_GetMailData : global::ProtoBuf.IExtensible
	{
		public SC_Mail_GetMailData() {}
		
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
		/// The nested message's length prefix grows with the mail: a 200-byte encoded mail needs a
		/// two-byte prefix.
		/// </summary>
		private Mail_MailData _MailData;
		/// <summary>
		/// 邮件数据
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MailData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Mail_MailData MailData
		{
			get { return _MailData; }
			set { _MailData = value; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
