/*
 * Carries a password string that protobuf-net writes as a length-prefixed UTF-8 field.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 按密码搜索牌桌
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_SearchDesksWithPwd")]
		public class CS_Lobby_SearchDesksWithPwd : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_SearchDesksWithPwd() {}
		
		private string _Pwd;
		/// <summary>
		/// Tag 3 is the wire identity of Pwd; a peer must read it from tag 3, and renumbering
		/// breaks compatibility with existing senders.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Pwd
		{
			get { return _Pwd; }
			set { _Pwd = value; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
