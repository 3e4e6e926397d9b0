/*
 * Holds just one int32 result code as required protobuf-net field 1, covering the whole batch of
 * ids sent in CS_Mail_RemoveMails.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 删除邮件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_RemoveMails")]
		public class SC_Mail_RemoveMails : global::ProtoBuf.IExtensible
	{
		public SC_Mail_RemoveMails() {}
		
		/// <summary>
		/// A single code covers every id, so a reply never says which ids failed; 0 is still
		/// written, as two bytes.
		/// </summary>
		private int _ErrCode;
		/// <summary>
		/// 部分失败和完全失败都算失败
		/// 
		///  0 = 全部成功
		///  1 = 玩家不存在
		///  2 = 不属于此玩家的邮件编号
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
