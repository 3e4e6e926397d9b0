/*
 * Carries one mail id as protobuf-net field 1; SC_Mail_GetMailData holds a Mail_MailData in its
 * field 2 alongside ErrCode.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 获取邮件数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_GetMailData")]
		public class CS_Mail_GetMailData : global::ProtoBuf.IExtensible
	{
		public CS_Mail_GetMailData() {}
		
		/// <summary>
		/// Mail_MailData.MailId uses the same string id form, so ids from a mail list can be passed
		/// straight in.
		/// </summary>
		private string _MailId;
		/// <summary>
		/// 要查询的邮件编号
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
