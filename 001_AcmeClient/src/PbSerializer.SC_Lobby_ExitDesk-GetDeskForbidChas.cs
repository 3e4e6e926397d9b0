/*
 * Converts lobby server-to-client messages to and from the protobuf wire format, as one part of
 * the serializer model. Each message type has a Write that emits its fields by number. Its Read
 * loops over incoming field headers until the reader reports the end, filling an object it creates
 * when first needed. Nested messages go through the Write or Read overload for their own type,
 * framed by sub-item tokens that carry the length prefix. Fields the code does not recognise are
 * kept as extension data on read and appended again on write, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client
{
	public sealed partial class PbSerializer: TypeModel
	{
		/// <summary>
		/// Reads ErrCode, SeatId and ReasonId from fields 1 to 3 into the instance passed in, or
		/// into a new one when the caller passes null. If the same field number arrives twice, the
		/// later value overwrites the earlier one, so the last value on the wire wins.
		/// </summary>
		private static Acme.Protoes.SC_Lobby_ExitDesk Read(Acme.Protoes.SC_Lobby_ExitDesk instance, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader yields 0 once the current message or sub-item is used up, which ends
			// the loop. Each case must consume its field's value, or the next header read would
			// start in the wrong place.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					// The object is created only when the first field arrives. NoteObject
					// registers it with the reader right after construction, before any field is
					// set.
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ExitDesk result = new Acme.Protoes.SC_Lobby_ExitDesk();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.ErrCode = reader.ReadInt32();
					continue;
				case 2:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ExitDesk result = new Acme.Protoes.SC_Lobby_ExitDesk();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.SeatId = reader.ReadInt32();
					continue;
				case 3:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ExitDesk result = new Acme.Protoes.SC_Lobby_ExitDesk();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.ReasonId = reader.ReadInt32();
					continue;
				// Field numbers not handled above are stored on the instance as extension data
				// rather than dropped, so a later Write of the same object emits them again.
				default:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ExitDesk result = new Acme.Protoes.SC_Lobby_ExitDesk();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
			// Input with no fields at all still returns a fresh object rather than null.
			if (instance == null)
			{
				Acme.Protoes.SC_Lobby_ExitDesk result = new Acme.Protoes.SC_Lobby_ExitDesk();
				ProtoReader.NoteObject(result, reader);
				instance = result;
			}
			return instance;
		}

		/// <summary>
		/// The exact-type check throws for subclasses, because only the fields declared here would
		/// be written. ErrCode is written unconditionally, so a zero value still costs two bytes:
		/// one header byte for field 1 as a varint, and one byte for the value.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Lobby_ExitJJLobby instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(Acme.Protoes.SC_Lobby_ExitJJLobby))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Lobby_ExitJJLobby), instance.GetType());
			}
			int errCode = instance.ErrCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(errCode, writer);
			// Unknown fields captured by an earlier Read are written after the known ones.
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Uses the same lazy creation and extension-data handling as the ExitDesk reader, with
		/// ErrCode as its only known field.
		/// </summary>
		private static Acme.Protoes.SC_Lobby_ExitJJLobby Read(Acme.Protoes.SC_Lobby_ExitJJLobby instance, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ExitJJLobby result = new Acme.Protoes.SC_Lobby_ExitJJLobby();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.ErrCode = reader.ReadInt32();
					continue;
				default:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ExitJJLobby result = new Acme.Protoes.SC_Lobby_ExitJJLobby();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				Acme.Protoes.SC_Lobby_ExitJJLobby result = new Acme.Protoes.SC_Lobby_ExitJJLobby();
				ProtoReader.NoteObject(result, reader);
				instance = result;
			}
			return instance;
		}

		/// <summary>
		/// Writes fields 1 to 5 every time and the nested results and awards as repeated fields 6
		/// and 7. Fields 8 to 10 are written only when they hold a non-zero or non-empty value.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Lobby_FightGG instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(Acme.Protoes.SC_Lobby_FightGG))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Lobby_FightGG), instance.GetType());
			}
			int seatId = instance.SeatId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(seatId, writer);
			int groupId = instance.GroupId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(groupId, writer);
			int winGroupId = instance.WinGroupId;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(winGroupId, writer);
			// The enum is mapped case by case to the integers 1 through 9, so only the nine listed
			// members are accepted; Arena, for example, goes out as 4. Any other value reaches
			// ThrowEnumException, and this happens after the field-4 header has already been
			// written.
			Acme.Protoes.Lobby_LobbyPattern pattern = instance.Pattern;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			switch (pattern)
			{
			default:
				ProtoWriter.ThrowEnumException(writer, pattern);
				break;
			case Acme.Protoes.Lobby_LobbyPattern.SoloStory:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case Acme.Protoes.Lobby_LobbyPattern.Freedom:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case Acme.Protoes.Lobby_LobbyPattern.Group:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case Acme.Protoes.Lobby_LobbyPattern.Arena:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case Acme.Protoes.Lobby_LobbyPattern.JiDou:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case Acme.Protoes.Lobby_LobbyPattern.MoWang:
				ProtoWriter.WriteInt32(6, writer);
				break;
			case Acme.Protoes.Lobby_LobbyPattern.XiuXian:
				ProtoWriter.WriteInt32(7, writer);
				break;
			case Acme.Protoes.Lobby_LobbyPattern.TianJiTa:
				ProtoWriter.WriteInt32(8, writer);
				break;
			case Acme.Protoes.Lobby_LobbyPattern.NianShou:
				ProtoWriter.WriteInt32(9, writer);
				break;
			}
			// GGTurnCnt is written even when zero, unlike StarNum below.
			int ggTurnCnt = instance.GGTurnCnt;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(ggTurnCnt, writer);
			{
				// Each list element gets its own field-6 header and a length-prefixed body.
				// StartSubItem and EndSubItem must bracket the nested Write so the length can be
				// filled in. A null list writes nothing, the same as an empty one.
				List<Acme.Protoes.Lobby_FightChaResult> chaResultList = instance.ChaResultList;
				if (chaResultList != null)
				{
					foreach (Acme.Protoes.Lobby_FightChaResult chaResult in chaResultList)
					{
						ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
						SubItemToken chaResultToken = ProtoWriter.StartSubItem(chaResult, writer);
						Write(chaResult, writer);
						ProtoWriter.EndSubItem(chaResultToken, writer);
					}
				}
			}
			{
				List<Acme.Protoes.Lobby_FightAwardDetail> awardDetailList = instance.AwardDetailList;
				if (awardDetailList != null)
				{
					foreach (Acme.Protoes.Lobby_FightAwardDetail awardDetail in awardDetailList)
					{
						ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
						SubItemToken awardDetailToken = ProtoWriter.StartSubItem(awardDetail, writer);
						Write(awardDetail, writer);
						ProtoWriter.EndSubItem(awardDetailToken, writer);
					}
				}
			}
			// StarNum is left out when zero, so a reader sees no field 8 and keeps whatever
			// StarNum its target object already holds.
			if (instance.StarNum != default(int))
			{
				int starNum = instance.StarNum;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(starNum, writer);
			}
			{
				// Unlocked ids are written unpacked, one header per element. For ids 3 and 7 that
				// gives header, 3, header, 7, not a single length-delimited block.
				List<int> unlockedChaList = instance.UnlockedChaList;
				if (unlockedChaList != null)
				{
					foreach (int chaId in unlockedChaList)
					{
						ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
						ProtoWriter.WriteInt32(chaId, writer);
					}
				}
			}
			// Null and empty tokens are both skipped, so neither produces a field 10 on the wire.
			if (!string.IsNullOrEmpty(instance.OutToken))
			{
				string outToken = instance.OutToken;
				ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
				ProtoWriter.WriteString(outToken, writer);
			}
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Reads each field number that the writer above emits, with the same lazy creation and
		/// extension-data fallback as the smaller readers.
		/// </summary>
		private static Acme.Protoes.SC_Lobby_FightGG Read(Acme.Protoes.SC_Lobby_FightGG instance, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.SeatId = reader.ReadInt32();
					continue;
				case 2:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.GroupId = reader.ReadInt32();
					continue;
				case 3:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.WinGroupId = reader.ReadInt32();
					continue;
				case 4:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					// The wire integer is cast to the enum and then checked against the listed
					// members. An unlisted value raises an error through ThrowEnumException before
					// Pattern is assigned.
					Acme.Protoes.Lobby_LobbyPattern pattern = (Acme.Protoes.Lobby_LobbyPattern)reader.ReadInt32();
					switch (pattern)
					{
					default:
						reader.ThrowEnumException(typeof(Acme.Protoes.Lobby_LobbyPattern), (int)pattern);
						break;
					case Acme.Protoes.Lobby_LobbyPattern.SoloStory:
					case Acme.Protoes.Lobby_LobbyPattern.Freedom:
					case Acme.Protoes.Lobby_LobbyPattern.Group:
					case Acme.Protoes.Lobby_LobbyPattern.Arena:
					case Acme.Protoes.Lobby_LobbyPattern.JiDou:
					case Acme.Protoes.Lobby_LobbyPattern.MoWang:
					case Acme.Protoes.Lobby_LobbyPattern.XiuXian:
					case Acme.Protoes.Lobby_LobbyPattern.TianJiTa:
					case Acme.Protoes.Lobby_LobbyPattern.NianShou:
						break;
					}
					instance.Pattern = pattern;
					continue;
				case 5:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.GGTurnCnt = reader.ReadInt32();
					continue;
				case 6:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					List<Acme.Protoes.Lobby_FightChaResult> chaResultList = instance.ChaResultList;
					if (chaResultList == null)
					{
						chaResultList = new List<Acme.Protoes.Lobby_FightChaResult>();
					}
					// TryReadFieldHeader consumes the next header only when it carries the same
					// field number. A run of consecutive field-6 entries is therefore read in one
					// pass. A different field number ends the run and returns to the outer loop,
					// and a later field-6 entry starts a new run.
					int chaResultField = reader.FieldNumber;
					do
					{
						List<Acme.Protoes.Lobby_FightChaResult> chaResultTarget = chaResultList;
						SubItemToken chaResultToken = ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read build a fresh element for each entry.
						// The sub-item token limits that Read to this element's bytes.
						Acme.Protoes.Lobby_FightChaResult chaResult = Read((Acme.Protoes.Lobby_FightChaResult)null, reader);
						ProtoReader.EndSubItem(chaResultToken, reader);
						chaResultTarget.Add(chaResult);
					}
					while (reader.TryReadFieldHeader(chaResultField));
					continue;
				case 7:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					List<Acme.Protoes.Lobby_FightAwardDetail> awardDetailList = instance.AwardDetailList;
					if (awardDetailList == null)
					{
						awardDetailList = new List<Acme.Protoes.Lobby_FightAwardDetail>();
					}
					// Field-7 award entries are collected in runs in the same way as the field-6
					// results above.
					int awardDetailField = reader.FieldNumber;
					do
					{
						List<Acme.Protoes.Lobby_FightAwardDetail> awardDetailTarget = awardDetailList;
						SubItemToken awardDetailToken = ProtoReader.StartSubItem(reader);
						Acme.Protoes.Lobby_FightAwardDetail awardDetail = Read((Acme.Protoes.Lobby_FightAwardDetail)null, reader);
						ProtoReader.EndSubItem(awardDetailToken, reader);
						awardDetailTarget.Add(awardDetail);
					}
					while (reader.TryReadFieldHeader(awardDetailField));
					continue;
				case 8:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.StarNum = reader.ReadInt32();
					continue;
				case 9:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					List<int> unlockedChaList = instance.UnlockedChaList;
					if (unlockedChaList == null)
					{
						unlockedChaList = new List<int>();
					}
					// Field 9 is accepted in both encodings. Unpacked entries arrive as separate
					// varint fields. A packed block arrives as one length-delimited field whose
					// body holds the varints back to back, so the bytes 02 03 07 after the header
					// give two ids, 3 and 7.
					if (reader.WireType != WireType.String)
					{
						int unlockedChaField = reader.FieldNumber;
						do
						{
							unlockedChaList.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(unlockedChaField));
					}
					else
					{
						SubItemToken packedToken = ProtoReader.StartSubItem(reader);
						// HasSubValue stays true while bytes remain inside the packed block, so
						// the loop stops exactly at the block's end.
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							unlockedChaList.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(packedToken, reader);
					}
					continue;
				case 10:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					// A null string from the reader leaves the existing OutToken unchanged.
					string outToken = reader.ReadString();
					if (outToken != null)
					{
						instance.OutToken = outToken;
					}
					continue;
				default:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				Acme.Protoes.SC_Lobby_FightGG result = new Acme.Protoes.SC_Lobby_FightGG();
				ProtoReader.NoteObject(result, reader);
				instance = result;
			}
			return instance;
		}

		/// <summary>
		/// ErrCode is the only known field, written even when zero, followed by any stored
		/// extension data.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Lobby_ForbidCha instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(Acme.Protoes.SC_Lobby_ForbidCha))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Lobby_ForbidCha), instance.GetType());
			}
			int errCode = instance.ErrCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(errCode, writer);
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		private static Acme.Protoes.SC_Lobby_ForbidCha Read(Acme.Protoes.SC_Lobby_ForbidCha instance, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ForbidCha result = new Acme.Protoes.SC_Lobby_ForbidCha();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.ErrCode = reader.ReadInt32();
					continue;
				default:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ForbidCha result = new Acme.Protoes.SC_Lobby_ForbidCha();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				Acme.Protoes.SC_Lobby_ForbidCha result = new Acme.Protoes.SC_Lobby_ForbidCha();
				ProtoReader.NoteObject(result, reader);
				instance = result;
			}
			return instance;
		}

		/// <summary>
		/// Both fields are always written. IsSurrender goes out as a varint 0 or 1, so false still
		/// produces a field-2 entry.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Lobby_ForceExitFight instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(Acme.Protoes.SC_Lobby_ForceExitFight))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Lobby_ForceExitFight), instance.GetType());
			}
			int errCode = instance.ErrCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(errCode, writer);
			bool isSurrender = instance.IsSurrender;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isSurrender, writer);
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		private static Acme.Protoes.SC_Lobby_ForceExitFight Read(Acme.Protoes.SC_Lobby_ForceExitFight instance, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ForceExitFight result = new Acme.Protoes.SC_Lobby_ForceExitFight();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.ErrCode = reader.ReadInt32();
					continue;
				case 2:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ForceExitFight result = new Acme.Protoes.SC_Lobby_ForceExitFight();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.IsSurrender = reader.ReadBoolean();
					continue;
				default:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_ForceExitFight result = new Acme.Protoes.SC_Lobby_ForceExitFight();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				Acme.Protoes.SC_Lobby_ForceExitFight result = new Acme.Protoes.SC_Lobby_ForceExitFight();
				ProtoReader.NoteObject(result, reader);
				instance = result;
			}
			return instance;
		}

		/// <summary>
		/// Each invitable player is a separate field-1 entry with its own length prefix, in the
		/// same order as the list.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Lobby_GetCanInvitePlayerList instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(Acme.Protoes.SC_Lobby_GetCanInvitePlayerList))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Lobby_GetCanInvitePlayerList), instance.GetType());
			}
			{
				List<Acme.Protoes.Lobby_PlayerToInvite> playerList = instance.PlayerList;
				if (playerList != null)
				{
					foreach (Acme.Protoes.Lobby_PlayerToInvite player in playerList)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken playerToken = ProtoWriter.StartSubItem(player, writer);
						Write(player, writer);
						ProtoWriter.EndSubItem(playerToken, writer);
					}
				}
			}
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		private static Acme.Protoes.SC_Lobby_GetCanInvitePlayerList Read(Acme.Protoes.SC_Lobby_GetCanInvitePlayerList instance, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_GetCanInvitePlayerList result = new Acme.Protoes.SC_Lobby_GetCanInvitePlayerList();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					// Consecutive field-1 entries are read as a run, with one fresh player object
					// per entry, as with the fight results.
					List<Acme.Protoes.Lobby_PlayerToInvite> playerList = instance.PlayerList;
					if (playerList == null)
					{
						playerList = new List<Acme.Protoes.Lobby_PlayerToInvite>();
					}
					int playerField = reader.FieldNumber;
					do
					{
						List<Acme.Protoes.Lobby_PlayerToInvite> playerTarget = playerList;
						SubItemToken playerToken = ProtoReader.StartSubItem(reader);
						Acme.Protoes.Lobby_PlayerToInvite player = Read((Acme.Protoes.Lobby_PlayerToInvite)null, reader);
						ProtoReader.EndSubItem(playerToken, reader);
						playerTarget.Add(player);
					}
					while (reader.TryReadFieldHeader(playerField));
					continue;
				default:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_GetCanInvitePlayerList result = new Acme.Protoes.SC_Lobby_GetCanInvitePlayerList();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				Acme.Protoes.SC_Lobby_GetCanInvitePlayerList result = new Acme.Protoes.SC_Lobby_GetCanInvitePlayerList();
				ProtoReader.NoteObject(result, reader);
				instance = result;
			}
			return instance;
		}

		private static void Write(Acme.Protoes.SC_Lobby_GetDeskData instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(Acme.Protoes.SC_Lobby_GetDeskData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Lobby_GetDeskData), instance.GetType());
			}
			int errCode = instance.ErrCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(errCode, writer);
			{
				// DeskData is optional: when it is null, no field 2 is written at all, while
				// ErrCode above is always written.
				Acme.Protoes.Lobby_DeskData deskData = instance.DeskData;
				if (deskData != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken deskDataToken = ProtoWriter.StartSubItem(deskData, writer);
					Write(deskData, writer);
					ProtoWriter.EndSubItem(deskDataToken, writer);
				}
			}
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		private static Acme.Protoes.SC_Lobby_GetDeskData Read(Acme.Protoes.SC_Lobby_GetDeskData instance, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_GetDeskData result = new Acme.Protoes.SC_Lobby_GetDeskData();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					instance.ErrCode = reader.ReadInt32();
					continue;
				case 2:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_GetDeskData result = new Acme.Protoes.SC_Lobby_GetDeskData();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					// The current DeskData is handed to the nested Read as its instance argument.
					// In the Read methods shown here, that means fields are set on the existing
					// object instead of a new one. The result is assigned back only when it is
					// non-null.
					Acme.Protoes.Lobby_DeskData currentDeskData = instance.DeskData;
					SubItemToken deskDataToken = ProtoReader.StartSubItem(reader);
					Acme.Protoes.Lobby_DeskData readDeskData = Read(currentDeskData, reader);
					ProtoReader.EndSubItem(deskDataToken, reader);
					Acme.Protoes.Lobby_DeskData deskData = readDeskData;
					if (deskData != null)
					{
						instance.DeskData = deskData;
					}
					continue;
				default:
					if (instance == null)
					{
						Acme.Protoes.SC_Lobby_GetDeskData result = new Acme.Protoes.SC_Lobby_GetDeskData();
						ProtoReader.NoteObject(result, reader);
						instance = result;
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				Acme.Protoes.SC_Lobby_GetDeskData result = new Acme.Protoes.SC_Lobby_GetDeskData();
				ProtoReader.NoteObject(result, reader);
				instance = result;
			}
			return instance;
		}

		/// <summary>
		/// Writes ErrCode and the unsigned 64-bit DeskId as varints, then each forbidden id as its
		/// own field-3 entry. WriteUInt64 keeps the full unsigned range of DeskId with no sign
		/// handling.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Lobby_GetDeskForbidChas instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(Acme.Protoes.SC_Lobby_GetDeskForbidChas))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Lobby_GetDeskForbidChas), instance.GetType());
			}
			int errCode = instance.ErrCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(errCode, writer);
			ulong deskId = instance.DeskId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(deskId, writer);
			{
				List<int> forbidChaIdList = instance.ForbidChaIdList;
				if (forbidChaIdList != null)
				{
					foreach (int chaId in forbidChaIdList)
					{
						// A null or empty ForbidChaIdList produces no field 3 at all, so a reader
						// cannot tell the two apart.
						ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
						ProtoWriter.WriteInt32(chaId, writer);
					}
				}
			}
			ProtoWriter.AppendExtensionData(instance, writer);
		}
	}
}
