/*
 * A field-less protobuf-net message: it serializes to zero bytes, so its type alone is the
 * request.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 获取我的竞技资料
    /// 数据会在下次请求排行竞技排行榜等纪录
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_GetMyJJData")]
		public class CS_Lobby_GetMyJJData : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_GetMyJJData() {}
		
		#region IExtensible

		/// <summary>
		/// Stays null until the serializer meets an unknown field, which it then keeps so the field
		/// can be written back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
