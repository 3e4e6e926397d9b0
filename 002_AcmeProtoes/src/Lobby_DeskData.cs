/*
 * Bundles one desk's Lobby_DeskBaseData with two seater lists and two ChaId lists as protobuf-net
 * message "Lobby_DeskData", used by the create, enter and init-data replies. The four lists are
 * repeated fields: read-only references that protobuf-net fills by adding items, so an empty list
 * puts nothing on the wire.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_DeskData")]
	public class Lobby_DeskData : global::ProtoBuf.IExtensible
	{
		private Lobby_DeskBaseData _DeskBaseData;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DeskBaseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Lobby_DeskBaseData DeskBaseData
		{
			get { return _DeskBaseData; }
			set { _DeskBaseData = value; }
		}

		/// <summary>
		/// The list reference never changes, so decoding into an instance that already holds items
		/// adds to them instead of replacing them.
		/// </summary>
		private readonly List<Lobby_SeaterInfo> _SeaterList = new List<Lobby_SeaterInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"SeaterList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Lobby_SeaterInfo> SeaterList
		{
			get { return _SeaterList; }
		}

		private readonly List<Lobby_SeaterInfo> _SeaterList4Watch = new List<Lobby_SeaterInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"SeaterList4Watch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Lobby_SeaterInfo> SeaterList4Watch
		{
			get { return _SeaterList4Watch; }
		}

		/// <summary>
		/// Without IsPacked each int is written with its own tag byte; for example, three ids 5, 6
		/// and 7 take six bytes, not five.
		/// </summary>
		private readonly List<int> _ForbidChaIdList = new List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"ForbidChaIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> ForbidChaIdList
		{
			get { return _ForbidChaIdList; }
		}

		private readonly List<int> _AllChaIdList = new List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"AllChaIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> AllChaIdList
		{
			get { return _AllChaIdList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
