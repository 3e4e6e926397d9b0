/*
 * Asks for a page of mails of one type, serialized by protobuf-net as three required fields: the
 * mail type enum, a starting timestamp and a count. All three are written even at their default of
 * zero.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 获取邮件列表
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_GetMailList")]
		public class CS_Mail_GetMailList : global::ProtoBuf.IExtensible
	{
		public CS_Mail_GetMailList() {}
		
		private Mail_MailType _MailType;
		/// <summary>
		/// 邮件类型
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Mail_MailType MailType
		{
			get { return _MailType; }
			set { _MailType = value; }
		}
		/// <summary>
		/// Signed 64-bit varint; a timestamp of 0 is still sent, and any negative value takes ten
		/// bytes on the wire.
		/// </summary>
		private long _NewestTimestamp;
		/// <summary>
		/// 要从此时间戳向前查（向旧邮件方向查）
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewestTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long NewestTimestamp
		{
			get { return _NewestTimestamp; }
			set { _NewestTimestamp = value; }
		}
		/// <summary>
		/// Count is a plain int32 varint: the value 20 takes one byte after its tag, 200 takes two.
		/// </summary>
		private int _Cnt;
		/// <summary>
		/// 所求邮件数量
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
