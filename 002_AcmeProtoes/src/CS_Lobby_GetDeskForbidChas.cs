/*
 * Holds the desk id whose forbidden-character list is wanted, serialized by protobuf-net as field
 * 1.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 获取牌桌禁止列表
    /// 房主或管理员可用
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_GetDeskForbidChas")]
		public class CS_Lobby_GetDeskForbidChas : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_GetDeskForbidChas() {}
		
		/// <summary>
		/// Unsigned 64-bit value written as an unsigned varint, so ids up to ulong.MaxValue fit;
		/// because the field is required, 0 is sent rather than dropped.
		/// </summary>
		private ulong _DeskId;
		/// <summary>
		/// 目标牌桌
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
