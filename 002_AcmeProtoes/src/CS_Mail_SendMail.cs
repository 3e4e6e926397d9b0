/*
 * Carries a recipient id, a title and a body as three required protobuf-net strings at tags 1, 3
 * and 4, each written as a length-prefixed UTF-8 field in tag order.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 发送邮件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_SendMail")]
		public class CS_Mail_SendMail : global::ProtoBuf.IExtensible
	{
		public CS_Mail_SendMail() {}
		
		private string _ToPlayerId;
		/// <summary>
		/// 收件人ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ToPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ToPlayerId
		{
			get { return _ToPlayerId; }
			set { _ToPlayerId = value; }
		}
		/// <summary>
		/// Title sits at tag 3; renumbering it would make a peer read these bytes under a different
		/// field.
		/// </summary>
		private string _Title;
		/// <summary>
		/// 邮件标题
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Title
		{
			get { return _Title; }
			set { _Title = value; }
		}
		/// <summary>
		/// Content length drives message size: a 1,000-byte UTF-8 body adds its bytes plus a
		/// two-byte length prefix and one tag byte.
		/// </summary>
		private string _Content;
		/// <summary>
		/// 邮件内容
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
