/*
 * Names one mail by its string id, serialized by protobuf-net as length-prefixed field 1.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 提取邮件附件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_ExtractAttachment")]
		public class CS_Mail_ExtractAttachment : global::ProtoBuf.IExtensible
	{
		public CS_Mail_ExtractAttachment() {}
		
		/// <summary>
		/// Strings are written as a length prefix plus UTF-8 bytes, so the id's byte length, not
		/// its character count, sets the message size.
		/// </summary>
		private string _MailId;
		/// <summary>
		/// 目标邮件编号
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
