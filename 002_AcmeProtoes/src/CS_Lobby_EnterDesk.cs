/*
 * Protobuf-net message "CS_Lobby_EnterDesk" carrying a desk number, a ChaId and a Pwd; DeskId and
 * ChaId are always written, while Pwd may be left off the wire.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_EnterDesk")]
	public class CS_Lobby_EnterDesk : global::ProtoBuf.IExtensible
	{
		private ulong _DeskId;
		/// <summary>
		/// TwosComplement on a ulong is a plain unsigned varint, and IsRequired makes protobuf-net
		/// write it even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}

		private int _ChaId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChaId
		{
			get { return _ChaId; }
			set { _ChaId = value; }
		}

		/// <summary>
		/// Starts as "" and is skipped on encode while it equals the DefaultValue "", so a reader
		/// gets "" whether the sender set it empty or never set it.
		/// </summary>
		private string _Pwd = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Pwd
		{
			get { return _Pwd; }
			set { _Pwd = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
