/*
 * Holds one int32 result code as required field 1; its bytes are laid out exactly like
 * SC_Lobby_ExitJJLobby's, so only the message type separates them.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 禁止某角色进入牌桌
    /// 房主或管理员，在大厅禁止某角色进入牌桌
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_ForbidCha")]
		public class SC_Lobby_ForbidCha : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_ForbidCha() {}
		
		/// <summary>
		/// 0 is still sent as a tag byte plus a zero byte; codes up to 127 fit in one value byte.
		/// </summary>
		private int _ErrCode;
		/// <summary>
		///  0 = 操作成功
		///  1 = 角色不存在
		///  2 = 目标角色已是禁止状态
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
