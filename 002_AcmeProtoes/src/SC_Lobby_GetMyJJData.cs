/*
 * Holds a result code and a 64-bit time value, both required protobuf-net fields, so each is
 * written even when zero; nothing else is sent.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 获取我的竞技资料
    /// 数据会在下次请求排行竞技排行榜等纪录
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_GetMyJJData")]
		public class SC_Lobby_GetMyJJData : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_GetMyJJData() {}
		
		/// <summary>
		/// Any int decodes here, including values outside the documented codes, since the field is
		/// a plain int32.
		/// </summary>
		private int _ErrCode;
		/// <summary>
		/// 0 = 成功
		/// 1 = 玩家不存在
		/// 2 = 玩家没有进入竞技场大厅
		/// 3 = 竞技场未开启
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		/// <summary>
		/// Written regardless of ErrCode because it is required, so a failure reply still carries a
		/// value here, 0 if never set.
		/// </summary>
		private long _EnterJJLobbyTime;
		/// <summary>
		/// 玩家最后进入竞技大厅的时间戳
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"EnterJJLobbyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long EnterJJLobbyTime
		{
			get { return _EnterJJLobbyTime; }
			set { _EnterJJLobbyTime = value; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
