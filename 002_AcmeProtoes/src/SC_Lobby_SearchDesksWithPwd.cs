/*
 * Holds a result code and a list of Lobby_DeskBaseData entries as protobuf-net fields 1 and 2. The
 * code is required; the list is repeated, so an empty result adds only the code to the message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
    /// <summary>
    /// 按密码搜索牌桌
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_SearchDesksWithPwd")]
		public class SC_Lobby_SearchDesksWithPwd : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_SearchDesksWithPwd() {}
		
		private int _ErrCode;
		/// <summary>
		/// 0 = 成功
		/// 1 = 找不到玩家
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		/// <summary>
		/// Readonly and never null; each desk is a separate length-prefixed sub-message under tag
		/// 2, and reading into a reused instance appends to the desks already held.
		/// </summary>
		private readonly System.Collections.Generic.List<Lobby_DeskBaseData> _DeskDataList = new System.Collections.Generic.List<Lobby_DeskBaseData>();
		[global::ProtoBuf.ProtoMember(2, Name=@"DeskDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Lobby_DeskBaseData> DeskDataList
		{
			get { return _DeskDataList; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
