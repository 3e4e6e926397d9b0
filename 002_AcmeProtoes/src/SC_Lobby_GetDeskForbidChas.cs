/*
 * Holds a result code, the desk id and a list of forbidden character ids as protobuf-net fields 1
 * to 3. The code and desk id are required; the list is repeated and may be empty, adding nothing
 * then.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
    /// <summary>
    /// 获取牌桌禁止列表
    /// 房主或管理员可用
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_GetDeskForbidChas")]
		public class SC_Lobby_GetDeskForbidChas : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_GetDeskForbidChas() {}
		
		private int _ErrCode;
		/// <summary>
		///  0 = 获取成功
		///  1 = 牌桌不存在
		///  2 = 无权限
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		/// <summary>
		/// Same unsigned varint format as CS_Lobby_GetDeskForbidChas.DeskId, so the id round-trips
		/// unchanged.
		/// </summary>
		private ulong _DeskId;
		/// <summary>
		/// 牌桌编号
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}
		/// <summary>
		/// Not packed: each id gets its own tag byte, so ids 5, 9 and 300 take 2, 2 and 3 bytes.
		/// Deserializing appends, so the list grows if an instance is reused.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _ForbidChaIdList = new System.Collections.Generic.List<int>();
		/// <summary>
		/// 禁止进入此牌桌的角色编号列表
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"ForbidChaIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> ForbidChaIdList
		{
			get { return _ForbidChaIdList; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
