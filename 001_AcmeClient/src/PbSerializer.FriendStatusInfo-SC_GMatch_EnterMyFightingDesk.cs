/*
 * Converts friend-list and invitation messages to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload per message
 * type. Each Write rejects subclasses, emits fields in ascending field-number order, skips null
 * strings but always writes numeric fields, and ends by replaying stored extension data. Each Read
 * loops over field headers until none remain and creates the target lazily, registering it with
 * NoteObject. It assigns the fields it knows and keeps unknown ones as extension data, so a
 * read-then-write round trip preserves them. Recommended-friend lists nest Global_SimplePlayerData
 * entries as length-delimited sub-items through that type's own Write and Read overloads.
 */
using System;
using System.Collections.Generic;
using static Acme.Protoes.SC_Friend_GetFriendsStatus;
using Acme.Protoes;
using ProtoBuf.Meta;

namespace Acme.Client
{
	public sealed partial class PbSerializer : TypeModel
	{
		/// <summary>
		/// Serializes a friend's id, status and desk id as fields 1, 2 and 3, in that order.
		/// </summary>
		private static void Write(FriendStatusInfo message, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted, because this layout covers only FriendStatusInfo's
			// own fields and a subclass's extra state would be silently dropped.
			if (((object)message).GetType() != typeof(FriendStatusInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FriendStatusInfo), ((object)message).GetType());
			}

			string friendId = message.FriendId;
			// A null FriendId omits field 1 entirely, while an empty string is still written as a
			// zero-length field.
			if (friendId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(friendId, writer);
			}
			PlayerStatus status = message.Status;
			// The status field is always written, and each enum member is mapped to a fixed wire
			// number instead of being cast; for example, Seated goes out as 21.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			switch (status)
			{
				case PlayerStatus.Offline:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case PlayerStatus.OutLobby:
					ProtoBuf.ProtoWriter.WriteInt32(10, writer);
					break;
				case PlayerStatus.InPGroup:
					ProtoBuf.ProtoWriter.WriteInt32(14, writer);
					break;
				case PlayerStatus.InJJLobby:
					ProtoBuf.ProtoWriter.WriteInt32(15, writer);
					break;
				case PlayerStatus.Seated:
					ProtoBuf.ProtoWriter.WriteInt32(21, writer);
					break;
				case PlayerStatus.Handup:
					ProtoBuf.ProtoWriter.WriteInt32(22, writer);
					break;
				case PlayerStatus.Watch:
					ProtoBuf.ProtoWriter.WriteInt32(23, writer);
					break;
				case PlayerStatus.Fighting:
					ProtoBuf.ProtoWriter.WriteInt32(30, writer);
					break;
				// Any value outside the eight listed members throws, and the header has already
				// been written by this point.
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
					break;
			}
			ulong deskId = message.DeskId;
			// DeskId is written even when it is 0, so field 3 is present in every encoded
			// FriendStatusInfo.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(deskId, writer);
			// Unknown fields captured by an earlier Read are written back after the known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads fields into the given instance when one is passed, so a non-null argument is
		/// merged into, not replaced; with null, a new instance is created on the first field.
		/// </summary>
		private static FriendStatusInfo Read(FriendStatusInfo message, ProtoBuf.ProtoReader reader)
		{
			// Holds the decoded status; message.Status is set only when field 2 is present, so an
			// absent field leaves any existing value untouched.
			PlayerStatus status = default(PlayerStatus);
			int header;
			// ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
			// which ends the loop.
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						// Every case creates and registers the instance before assigning to it,
						// because which field arrives first is not known in advance.
						if (message == null)
						{
							FriendStatusInfo created = (message = new FriendStatusInfo());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						string text;
						// A null result leaves any FriendId already on a merged instance
						// unchanged.
						if ((text = reader.ReadString()) != null)
						{
							message.FriendId = text;
						}
						break;
					}
					case 2:
					{
						if (message == null)
						{
							FriendStatusInfo created = (message = new FriendStatusInfo());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						int value = reader.ReadInt32();
						// The reverse of Write's mapping; for example, wire value 30 becomes
						// Fighting, and a repeated field 2 lets the last value win.
						switch (value)
						{
							case 0:
								status = PlayerStatus.Offline;
								break;
							case 10:
								status = PlayerStatus.OutLobby;
								break;
							case 14:
								status = PlayerStatus.InPGroup;
								break;
							case 15:
								status = PlayerStatus.InJJLobby;
								break;
							case 21:
								status = PlayerStatus.Seated;
								break;
							case 22:
								status = PlayerStatus.Handup;
								break;
							case 23:
								status = PlayerStatus.Watch;
								break;
							case 30:
								status = PlayerStatus.Fighting;
								break;
							// A wire number with no matching member throws instead of storing an
							// unnamed enum value.
							default:
								reader.ThrowEnumException(typeof(PlayerStatus), value);
								break;
						}
						message.Status = status;
						break;
					}
					case 3:
					{
						if (message == null)
						{
							FriendStatusInfo created = (message = new FriendStatusInfo());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						ulong deskId = reader.ReadUInt64();
						message.DeskId = deskId;
						break;
					}
					default:
					{
						if (message == null)
						{
							FriendStatusInfo created = (message = new FriendStatusInfo());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						// Unrecognised field numbers are stored on the message as extension data
						// so Write can re-emit them.
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			// For empty input the loop never runs, yet the method still returns a new registered
			// instance instead of null.
			if (message == null)
			{
				FriendStatusInfo created = (message = new FriendStatusInfo());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes each recommended player as its own field-1 entry; there is no count prefix, so
		/// the list length is only implied by how many entries appear.
		/// </summary>
		private static void Write(SC_Friend_GetRecommendFriends message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(SC_Friend_GetRecommendFriends))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SC_Friend_GetRecommendFriends), ((object)message).GetType());
			}

			List<Global_SimplePlayerData> playerDataList = message.PlayerDataList;
			// A null list writes nothing, and so does an empty list, because the loop does not
			// run.
			if (playerDataList != null)
			{
				List<Global_SimplePlayerData> list = playerDataList;
				foreach (Global_SimplePlayerData item in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem bracket the nested write so the entry is
					// length-delimited, matching WireType.String in the header.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					// Dispatches to the Global_SimplePlayerData overload of Write.
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads repeated field-1 entries as Global_SimplePlayerData items and keeps anything else
		/// as extension data.
		/// </summary>
		private static SC_Friend_GetRecommendFriends Read(SC_Friend_GetRecommendFriends message, ProtoBuf.ProtoReader reader)
		{
			int header;
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						if (message == null)
						{
							SC_Friend_GetRecommendFriends created = (message = new SC_Friend_GetRecommendFriends());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						// When the message already holds a list, new items are appended to it
						// rather than replacing its contents.
						List<Global_SimplePlayerData> playerDataList = message.PlayerDataList;
						if (playerDataList == null)
						{
							playerDataList = new List<Global_SimplePlayerData>();
						}
						// The current field number is kept so the loop below can consume further
						// entries of the same field without returning to the outer switch.
						int fieldNumber = reader.FieldNumber;
						do
						{
							List<Global_SimplePlayerData> list = playerDataList;
							// The sub-item token limits the nested Read to this entry's length,
							// and EndSubItem moves the reader past it.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// A null target means no earlier item is reused as a merge target for
							// this entry.
							Global_SimplePlayerData item = Read((Global_SimplePlayerData)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
					default:
					{
						if (message == null)
						{
							SC_Friend_GetRecommendFriends created = (message = new SC_Friend_GetRecommendFriends());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if (message == null)
			{
				SC_Friend_GetRecommendFriends created = (message = new SC_Friend_GetRecommendFriends());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes only the error code as field 1, including when it is 0.
		/// </summary>
		private static void Write(SC_Friend_InviteFriendToDesk message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(SC_Friend_InviteFriendToDesk))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SC_Friend_InviteFriendToDesk), ((object)message).GetType());
			}

			int errCode = message.ErrCode;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads the error code from field 1; repeated occurrences overwrite it, so the last one
		/// wins.
		/// </summary>
		private static SC_Friend_InviteFriendToDesk Read(SC_Friend_InviteFriendToDesk message, ProtoBuf.ProtoReader reader)
		{
			int header;
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						if (message == null)
						{
							SC_Friend_InviteFriendToDesk created = (message = new SC_Friend_InviteFriendToDesk());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						int errCode = reader.ReadInt32();
						message.ErrCode = errCode;
						break;
					}
					default:
					{
						if (message == null)
						{
							SC_Friend_InviteFriendToDesk created = (message = new SC_Friend_InviteFriendToDesk());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if (message == null)
			{
				SC_Friend_InviteFriendToDesk created = (message = new SC_Friend_InviteFriendToDesk());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes the refused invitation's target id as field 1, or nothing but extension data when
		/// it is null.
		/// </summary>
		private static void Write(SC_Friend_InvitionIsRefused message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(SC_Friend_InvitionIsRefused))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SC_Friend_InvitionIsRefused), ((object)message).GetType());
			}

			string toFriendId = message.ToFriendId;
			if (toFriendId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(toFriendId, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads field 1 into ToFriendId; a message with no fields still yields an empty instance.
		/// </summary>
		private static SC_Friend_InvitionIsRefused Read(SC_Friend_InvitionIsRefused message, ProtoBuf.ProtoReader reader)
		{
			int header;
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						if (message == null)
						{
							SC_Friend_InvitionIsRefused created = (message = new SC_Friend_InvitionIsRefused());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						string text;
						if ((text = reader.ReadString()) != null)
						{
							message.ToFriendId = text;
						}
						break;
					}
					default:
					{
						if (message == null)
						{
							SC_Friend_InvitionIsRefused created = (message = new SC_Friend_InvitionIsRefused());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if (message == null)
			{
				SC_Friend_InvitionIsRefused created = (message = new SC_Friend_InvitionIsRefused());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes the inviting friend's id as field 1 when non-null, and the desk id as field 2 on
		/// every call, even when it is 0.
		/// </summary>
		private static void Write(SC_Friend_RcvInvition message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(SC_Friend_RcvInvition))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SC_Friend_RcvInvition), ((object)message).GetType());
			}

			string fromFriendId = message.FromFriendId;
			if (fromFriendId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(fromFriendId, writer);
			}
			ulong deskId = message.DeskId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(deskId, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads FromFriendId from field 1 and DeskId from field 2, in whichever order they arrive
		/// on the wire.
		/// </summary>
		private static SC_Friend_RcvInvition Read(SC_Friend_RcvInvition message, ProtoBuf.ProtoReader reader)
		{
			int header;
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						if (message == null)
						{
							SC_Friend_RcvInvition created = (message = new SC_Friend_RcvInvition());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						string text;
						if ((text = reader.ReadString()) != null)
						{
							message.FromFriendId = text;
						}
						break;
					}
					case 2:
					{
						if (message == null)
						{
							SC_Friend_RcvInvition created = (message = new SC_Friend_RcvInvition());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						ulong deskId = reader.ReadUInt64();
						message.DeskId = deskId;
						break;
					}
					default:
					{
						if (message == null)
						{
							SC_Friend_RcvInvition created = (message = new SC_Friend_RcvInvition());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if (message == null)
			{
				SC_Friend_RcvInvition created = (message = new SC_Friend_RcvInvition());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes the error code as field 1, then the friend id as field 2 only when it is
		/// non-null.
		/// </summary>
		private static void Write(SC_Friend_RefuseApply message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(SC_Friend_RefuseApply))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SC_Friend_RefuseApply), ((object)message).GetType());
			}

			int errCode = message.ErrCode;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			string friendId = message.FriendId;
			if (friendId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(friendId, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads ErrCode and FriendId; either may be missing, in which case the instance keeps its
		/// current or default value.
		/// </summary>
		private static SC_Friend_RefuseApply Read(SC_Friend_RefuseApply message, ProtoBuf.ProtoReader reader)
		{
			int header;
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						if (message == null)
						{
							SC_Friend_RefuseApply created = (message = new SC_Friend_RefuseApply());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						int errCode = reader.ReadInt32();
						message.ErrCode = errCode;
						break;
					}
					case 2:
					{
						if (message == null)
						{
							SC_Friend_RefuseApply created = (message = new SC_Friend_RefuseApply());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						string text;
						if ((text = reader.ReadString()) != null)
						{
							message.FriendId = text;
						}
						break;
					}
					default:
					{
						if (message == null)
						{
							SC_Friend_RefuseApply created = (message = new SC_Friend_RefuseApply());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if (message == null)
			{
				SC_Friend_RefuseApply created = (message = new SC_Friend_RefuseApply());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes only the error code as field 1, always present even at 0.
		/// </summary>
		private static void Write(SC_Friend_RefuseInvition message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(SC_Friend_RefuseInvition))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SC_Friend_RefuseInvition), ((object)message).GetType());
			}

			int errCode = message.ErrCode;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads the error code from field 1; unknown fields go to extension data.
		/// </summary>
		private static SC_Friend_RefuseInvition Read(SC_Friend_RefuseInvition message, ProtoBuf.ProtoReader reader)
		{
			int header;
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						if (message == null)
						{
							SC_Friend_RefuseInvition created = (message = new SC_Friend_RefuseInvition());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						int errCode = reader.ReadInt32();
						message.ErrCode = errCode;
						break;
					}
					default:
					{
						if (message == null)
						{
							SC_Friend_RefuseInvition created = (message = new SC_Friend_RefuseInvition());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if (message == null)
			{
				SC_Friend_RefuseInvition created = (message = new SC_Friend_RefuseInvition());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Same layout as the one-side removal: ErrCode as field 1 on every call, FriendId as field
		/// 2 when non-null.
		/// </summary>
		private static void Write(SC_Friend_RemoveFriendByDoubleSide message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(SC_Friend_RemoveFriendByDoubleSide))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SC_Friend_RemoveFriendByDoubleSide), ((object)message).GetType());
			}

			int errCode = message.ErrCode;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			string friendId = message.FriendId;
			if (friendId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(friendId, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads ErrCode from field 1 and FriendId from field 2; a null string leaves FriendId
		/// unchanged.
		/// </summary>
		private static SC_Friend_RemoveFriendByDoubleSide Read(SC_Friend_RemoveFriendByDoubleSide message, ProtoBuf.ProtoReader reader)
		{
			int header;
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						if (message == null)
						{
							SC_Friend_RemoveFriendByDoubleSide created = (message = new SC_Friend_RemoveFriendByDoubleSide());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						int errCode = reader.ReadInt32();
						message.ErrCode = errCode;
						break;
					}
					case 2:
					{
						if (message == null)
						{
							SC_Friend_RemoveFriendByDoubleSide created = (message = new SC_Friend_RemoveFriendByDoubleSide());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						string text;
						if ((text = reader.ReadString()) != null)
						{
							message.FriendId = text;
						}
						break;
					}
					default:
					{
						if (message == null)
						{
							SC_Friend_RemoveFriendByDoubleSide created = (message = new SC_Friend_RemoveFriendByDoubleSide());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if (message == null)
			{
				SC_Friend_RemoveFriendByDoubleSide created = (message = new SC_Friend_RemoveFriendByDoubleSide());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes ErrCode as field 1 and a non-null FriendId as field 2, followed by any stored
		/// extension data.
		/// </summary>
		private static void Write(SC_Friend_RemoveFriendByOneSide message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(SC_Friend_RemoveFriendByOneSide))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SC_Friend_RemoveFriendByOneSide), ((object)message).GetType());
			}

			int errCode = message.ErrCode;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			string friendId = message.FriendId;
			if (friendId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(friendId, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads fields 1 and 2 into ErrCode and FriendId, merging into the passed instance when
		/// there is one.
		/// </summary>
		private static SC_Friend_RemoveFriendByOneSide Read(SC_Friend_RemoveFriendByOneSide message, ProtoBuf.ProtoReader reader)
		{
			int header;
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						if (message == null)
						{
							SC_Friend_RemoveFriendByOneSide created = (message = new SC_Friend_RemoveFriendByOneSide());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						int errCode = reader.ReadInt32();
						message.ErrCode = errCode;
						break;
					}
					case 2:
					{
						if (message == null)
						{
							SC_Friend_RemoveFriendByOneSide created = (message = new SC_Friend_RemoveFriendByOneSide());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						string text;
						if ((text = reader.ReadString()) != null)
						{
							message.FriendId = text;
						}
						break;
					}
					default:
					{
						if (message == null)
						{
							SC_Friend_RemoveFriendByOneSide created = (message = new SC_Friend_RemoveFriendByOneSide());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if (message == null)
			{
				SC_Friend_RemoveFriendByOneSide created = (message = new SC_Friend_RemoveFriendByOneSide());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes only the error code as field 1, always present even at 0.
		/// </summary>
		private static void Write(SC_GMatch_EnterMyFightingDesk message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(SC_GMatch_EnterMyFightingDesk))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SC_GMatch_EnterMyFightingDesk), ((object)message).GetType());
			}

			int errCode = message.ErrCode;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads the error code from field 1, creating the instance on first use or, at the latest,
		/// after the loop.
		/// </summary>
		private static SC_GMatch_EnterMyFightingDesk Read(SC_GMatch_EnterMyFightingDesk message, ProtoBuf.ProtoReader reader)
		{
			int header;
			while ((header = reader.ReadFieldHeader()) > 0)
			{
				switch (header)
				{
					case 1:
					{
						if (message == null)
						{
							SC_GMatch_EnterMyFightingDesk created = (message = new SC_GMatch_EnterMyFightingDesk());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						int errCode = reader.ReadInt32();
						message.ErrCode = errCode;
						break;
					}
					default:
					{
						if (message == null)
						{
							SC_GMatch_EnterMyFightingDesk created = (message = new SC_GMatch_EnterMyFightingDesk());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if (message == null)
			{
				SC_GMatch_EnterMyFightingDesk created = (message = new SC_GMatch_EnterMyFightingDesk());
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}
	}
}
