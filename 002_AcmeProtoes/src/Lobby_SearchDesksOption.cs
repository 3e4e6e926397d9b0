/*
 * Search filter for CS_Lobby_SearchDesks as protobuf-net message "Lobby_SearchDesksOption":
 * Pattern is always sent, while DeskName and Pwd are optional strings that stay off the wire while
 * they equal "".
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_SearchDesksOption")]
	public class Lobby_SearchDesksOption : global::ProtoBuf.IExtensible
	{
		private Lobby_LobbyPattern _Pattern;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Lobby_LobbyPattern Pattern
		{
			get { return _Pattern; }
			set { _Pattern = value; }
		}

		private string _DeskName = "";
		/// <summary>
		/// Starts as "", the declared default, so an unset name is never encoded and a reader that
		/// gets nothing back sees "" again.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DeskName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DeskName
		{
			get { return _DeskName; }
			set { _DeskName = value; }
		}

		private string _Pwd = "";
		/// <summary>
		/// Same rule as DeskName: "" is both the initial and the skipped value, so sending an empty
		/// Pwd and not sending one look the same to the receiver.
		/// </summary>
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
