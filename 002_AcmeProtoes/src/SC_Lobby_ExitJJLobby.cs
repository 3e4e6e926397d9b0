/*
 * Carries a single int32 result code as required field 1; the whole message is that code.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 退出竞技场大厅
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_ExitJJLobby")]
		public class SC_Lobby_ExitJJLobby : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_ExitJJLobby() {}
		
		/// <summary>
		/// Required, so success code 0 is still written, as two bytes: the tag, then a zero. A
		/// negative code would take ten bytes.
		/// </summary>
		private int _ErrCode;
		/// <summary>
		/// 0 = 成功
		/// 1 = 玩家不存在
		/// 2 = 玩家没有进入竞技场大厅
		/// 3 = 传送至帝皇争霸地图失败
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
