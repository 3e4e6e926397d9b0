/*
 * Describes one mail in full for protobuf-net. It has twelve required scalar fields (ids, sender
 * details, a timestamp, two enums, texts, a template id and argument strings), which are always
 * written, plus a TC list written element by element and an optional picked-up flag that defaults
 * to false. SC_Mail_GetMailData nests one instance, while SC_Mail_GetMailList and
 * SC_Mail_RcvNewMails carry lists of them.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
    /// <summary>
    /// 邮件数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mail_MailData")]
		public class Mail_MailData : global::ProtoBuf.IExtensible
	{
		public Mail_MailData() {}
		
		private string _MailId;
		/// <summary>
		/// 邮件编号
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string MailId
		{
			get { return _MailId; }
			set { _MailId = value; }
		}
		private string _SenderId;
		/// <summary>
		/// 发件人编号
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SenderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SenderId
		{
			get { return _SenderId; }
			set { _SenderId = value; }
		}
		private string _SenderName;
		/// <summary>
		/// 发件人昵称
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SenderName
		{
			get { return _SenderName; }
			set { _SenderName = value; }
		}
		/// <summary>
		/// Head id is an int32 varint; a value of 0 is still written because the field is required.
		/// </summary>
		private int _SenderHeadId;
		/// <summary>
		/// 发件人头像编号
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SenderHeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SenderHeadId
		{
			get { return _SenderHeadId; }
			set { _SenderHeadId = value; }
		}
		/// <summary>
		/// Signed 64-bit varint: a value of 1,000,000,000 encodes in five bytes, while any negative
		/// value takes ten.
		/// </summary>
		private long _RcvTimestamp;
		/// <summary>
		/// 收到时间
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"RcvTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long RcvTimestamp
		{
			get { return _RcvTimestamp; }
			set { _RcvTimestamp = value; }
		}
		/// <summary>
		/// The enum is written as its integer value, so the receiving side needs the same
		/// Mail_MailType members to map it back.
		/// </summary>
		private Mail_MailType _MailType;
		/// <summary>
		/// 邮件类型
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"MailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Mail_MailType MailType
		{
			get { return _MailType; }
			set { _MailType = value; }
		}
		private string _Title;
		/// <summary>
		/// 标题文本
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Title
		{
			get { return _Title; }
			set { _Title = value; }
		}
		/// <summary>
		/// Same encoding as MailType: the status enum travels as its integer, so both ends must
		/// agree on the numbering.
		/// </summary>
		private Mail_MailStatus _MailStatus;
		/// <summary>
		/// 邮件状态
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MailStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Mail_MailStatus MailStatus
		{
			get { return _MailStatus; }
			set { _MailStatus = value; }
		}
		private string _Content;
		/// <summary>
		/// 内容文本
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}
		private int _MailTemplateId;
		/// <summary>
		/// 邮件模板编号
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"MailTemplateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MailTemplateId
		{
			get { return _MailTemplateId; }
			set { _MailTemplateId = value; }
		}
		/// <summary>
		/// The arguments are a single string, not a list; how several arguments would be packed
		/// into it is not defined by this type.
		/// </summary>
		private string _TitleArgs;
		/// <summary>
		/// 标题参数
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"TitleArgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TitleArgs
		{
			get { return _TitleArgs; }
			set { _TitleArgs = value; }
		}
		private string _ContentArgs;
		/// <summary>
		/// 邮件内容参数
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"ContentArgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ContentArgs
		{
			get { return _ContentArgs; }
			set { _ContentArgs = value; }
		}
		/// <summary>
		/// Readonly and created up front, so TCList is never null; under tag 13 with no packing,
		/// each TC is a separate length-prefixed sub-message, and deserializing appends to existing
		/// entries.
		/// </summary>
		private readonly System.Collections.Generic.List<TC> _TCList = new System.Collections.Generic.List<TC>();
		/// <summary>
		/// 资产列表
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, Name=@"TCList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<TC> TCList
		{
			get { return _TCList; }
		}
	
		/// <summary>
		/// Optional with DefaultValue false: protobuf-net skips writing false, so a mail that is
		/// not picked up adds no bytes, and a reader that finds no tag 14 leaves the field at
		/// false.
		/// </summary>
		private bool _IsPickedup = false;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"IsPickedup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsPickedup
		{
			get { return _IsPickedup; }
			set { _IsPickedup = value; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
