/*
 * Holds a single character id for protobuf-net to serialize; the peer must decode it by field
 * number 1 with the same varint format.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 禁止某角色进入牌桌
    /// 房主或管理员，在大厅禁止某角色进入牌桌
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_ForbidCha")]
		public class CS_Lobby_ForbidCha : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_ForbidCha() {}
		
		private int _ChaId;
		/// <summary>
		/// Required, so an id of 0 is still written; a negative id becomes a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChaId
		{
			get { return _ChaId; }
			set { _ChaId = value; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
