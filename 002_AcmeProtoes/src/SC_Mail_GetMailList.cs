/*
 * Holds one page of a mail listing as protobuf-net fields 1 to 6: a result code, the mail type, a
 * timestamp, two counts and a list of Mail_MailData. The first five are required and always
 * written; the list is repeated and appends on read. The type, timestamp and count fields mirror
 * those of CS_Mail_GetMailList, so a reply can be compared with what was asked.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
    /// <summary>
    /// 获取邮件列表
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_GetMailList")]
		public class SC_Mail_GetMailList : global::ProtoBuf.IExtensible
	{
		public SC_Mail_GetMailList() {}
		
		private int _ErrCode;
		/// <summary>
		/// 0 = 成功
		/// 1 = 找不到邮箱
		/// 2 = 邮件类型错误
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		/// <summary>
		/// The enum is written as its integer, like the request's MailType, but at tag 2 here
		/// rather than tag 1.
		/// </summary>
		private Mail_MailType _MailType;
		/// <summary>
		/// 求的邮件类型
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Mail_MailType MailType
		{
			get { return _MailType; }
			set { _MailType = value; }
		}
		/// <summary>
		/// Signed 64-bit varint at tag 3, a different tag from the request's NewestTimestamp at tag
		/// 2, so the two types can't be decoded from each other.
		/// </summary>
		private long _NewestTimestamp;
		/// <summary>
		/// 在延迟加载模式下，可以用这个作为最小加载数据的时间戳
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NewestTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long NewestTimestamp
		{
			get { return _NewestTimestamp; }
			set { _NewestTimestamp = value; }
		}
		private int _Cnt;
		/// <summary>
		/// 总数
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}
		private int _TotalCnt;
		/// <summary>
		/// 本次发送总数
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"TotalCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalCnt
		{
			get { return _TotalCnt; }
			set { _TotalCnt = value; }
		}
		/// <summary>
		/// Each Mail_MailData is its own length-prefixed entry under tag 6; the list starts empty
		/// and is never null.
		/// </summary>
		private readonly System.Collections.Generic.List<Mail_MailData> _MailDataList = new System.Collections.Generic.List<Mail_MailData>();
		[global::ProtoBuf.ProtoMember(6, Name=@"MailDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Mail_MailData> MailDataList
		{
			get { return _MailDataList; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
