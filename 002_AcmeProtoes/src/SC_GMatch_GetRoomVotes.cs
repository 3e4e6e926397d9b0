/*
 * Carries an ErrCode, a RoomId and a list of vote tallies as a protobuf-net message. Each tally is
 * a nested PlayerVoteNumData that pairs a string VoteKey with an int VoteNum. The outer message
 * and each nested entry keep their own extension object, so unknown fields are held at the level
 * where they appeared.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_GMatch_GetRoomVotes")]
	public class SC_GMatch_GetRoomVotes : global::ProtoBuf.IExtensible
	{
		public SC_GMatch_GetRoomVotes() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private int _RoomId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoomId
		{
			get { return _RoomId; }
			set { _RoomId = value; }
		}

		private readonly global::System.Collections.Generic.List<SC_GMatch_GetRoomVotes.PlayerVoteNumData> _VoteNumDataList = new global::System.Collections.Generic.List<SC_GMatch_GetRoomVotes.PlayerVoteNumData>();
		/// <summary>
		/// Entries are written in list order as separate field 3 messages; nothing here merges
		/// entries that share a VoteKey or sorts them by VoteNum.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"VoteNumDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SC_GMatch_GetRoomVotes.PlayerVoteNumData> VoteNumDataList
		{
			get { return _VoteNumDataList; }
		}

		/// <summary>
		/// The member numbers 1 and 2 of this nested message are scoped to it and do not clash with
		/// the outer message's numbers.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerVoteNumData")]
		public class PlayerVoteNumData : global::ProtoBuf.IExtensible
		{
			public PlayerVoteNumData() {}

			private string _VoteKey = "";
			/// <summary>
			/// An empty VoteKey is skipped on the wire and reads back as "".
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"VoteKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string VoteKey
			{
				get { return _VoteKey; }
				set { _VoteKey = value; }
			}

			private int _VoteNum;
			/// <summary>
			/// Always written, so a tally of 0 is sent explicitly; negative values are not
			/// rejected.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"VoteNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int VoteNum
			{
				get { return _VoteNum; }
				set { _VoteNum = value; }
			}

			#region IExtensible

			private global::ProtoBuf.IExtension extensionObject;

			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

			#endregion
		}

		#region IExtensible

		/// <summary>
		/// Separate from the nested type's extension object; it holds only unknown fields of the
		/// outer message.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
