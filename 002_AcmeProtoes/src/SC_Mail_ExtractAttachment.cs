/*
 * Holds a result code and the mail id it refers to, both required protobuf-net fields, so the mail
 * id is written even on failure.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 提取邮件附件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_ExtractAttachment")]
		public class SC_Mail_ExtractAttachment : global::ProtoBuf.IExtensible
	{
		public SC_Mail_ExtractAttachment() {}
		
		/// <summary>
		/// Code 0 encodes as a tag byte plus one zero byte; codes 11 to 13 also fit in one value
		/// byte.
		/// </summary>
		private int _ErrCode;
		/// <summary>
		///  0 = 成功
		///  11 = 玩家不存在
		///  12 = 邮件编号错误
		///  13 = 没有附件或物品已经被提取
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		/// <summary>
		/// String counterpart of CS_Mail_ExtractAttachment.MailId, but at tag 2 here instead of tag
		/// 1.
		/// </summary>
		private string _MailId;
		/// <summary>
		/// 附件邮件编号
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
