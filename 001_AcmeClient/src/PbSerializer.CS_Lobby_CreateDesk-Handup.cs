/*
 * Converts lobby request messages to and from the protobuf wire format by hand with protobuf-net's
 * ProtoReader and ProtoWriter, as one static Write/Read pair per message type inside the partial
 * TypeModel class. Each Write first rejects any runtime type other than the exact message type. It
 * then writes every known field as a header plus value in field-number order, and finishes by
 * re-emitting stored extension data. Each Read loops over field headers until the reader reports
 * none left, creates and registers the instance on the first field if the caller passed null, and
 * stores known fields. It hands unknown field numbers to extension data and always returns a
 * non-null instance. The CreateDesk reader nests a Lobby_CreateDeskOption sub-message and
 * delegates it to that type's Read overload inside a StartSubItem/EndSubItem pair.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

namespace Acme.Client {
	public sealed partial class PbSerializer : TypeModel {
		/// <summary>
		/// A null instance makes the reader build a new message. A non-null instance is merged
		/// into: fields found in the stream overwrite its values, and fields absent from the stream
		/// keep their current values.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_CreateDesk Read(global::Acme.Protoes.CS_Lobby_CreateDesk instance, ProtoReader source) {
			int num;
			// ReadFieldHeader returns the next field number, or 0 once the current message or
			// sub-item is exhausted, which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				// Unknown field numbers fall here. The instance must exist before
				// AppendExtensionData can attach the field to it.
				default: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_CreateDesk obj = new global::Acme.Protoes.CS_Lobby_CreateDesk();
							// The new object is registered with the reader before any field is
							// stored into it or it is returned.
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						// This call consumes the unknown field's payload. Without it, the next
						// ReadFieldHeader would start in the middle of that value and misparse the
						// rest of the stream.
						source.AppendExtensionData(instance);
						continue;
					}
				case 1: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_CreateDesk obj2 = new global::Acme.Protoes.CS_Lobby_CreateDesk();
							ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						// The current Option is passed to the nested Read, so an existing option
						// object is merged into rather than replaced.
						global::Acme.Protoes.Lobby_CreateDeskOption option = instance.Option;
						// StartSubItem reads the length prefix and bounds the reader to the nested
						// message. The same token must go back to EndSubItem after the nested
						// Read, so that reading continues in the outer message.
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::Acme.Protoes.Lobby_CreateDeskOption lobby_CreateDeskOption = Read(option, source);
						ProtoReader.EndSubItem(token, source);
						global::Acme.Protoes.Lobby_CreateDeskOption lobby_CreateDeskOption2 = lobby_CreateDeskOption;
						// A null result leaves the instance's existing Option untouched.
						if (lobby_CreateDeskOption2 != null) {
							instance.Option = lobby_CreateDeskOption2;
						}
						continue;
					}
				}
			}
			// This is reached with a null instance when the stream held no fields at all, for
			// example a zero-length message. Creating the object here is what keeps the return
			// value non-null.
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_CreateDesk obj3 = new global::Acme.Protoes.CS_Lobby_CreateDesk();
				ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			return instance;
		}

		/// <summary>
		/// The exact type check rejects subclasses, since this writer only knows the declared
		/// type's fields. ThrowUnexpectedSubtype raises an exception instead of writing a partial
		/// message.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_EnterDesk value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_EnterDesk)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_EnterDesk), value.GetType());
			}
			// DeskId and ChaId are written even when zero. A zero DeskId still costs two bytes:
			// the header byte (1<<3)|0 = 8, then a single 0 byte.
			ulong deskId = value.DeskId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(deskId, dest);
			int chaId = value.ChaId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// WriteInt32 encodes a negative ChaId as a sign-extended varint. Under the protobuf
			// rules, -1 therefore takes ten bytes after its header.
			ProtoWriter.WriteInt32(chaId, dest);
			string pwd = value.Pwd;
			// Both null and empty Pwd write nothing, so a reader leaves its instance's Pwd at
			// whatever value it already had.
			if (pwd == null) {
			}
			else if (!(pwd == "")) {
				// The header for field 3 with a length-delimited wire type is the byte (3<<3)|2 =
				// 26, followed by the string's UTF-8 length and bytes.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(pwd, dest);
			}
			// Unknown fields captured by an earlier Read on this object are written back after the
			// known fields, so they survive a read-then-write round trip.
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// This reader has the same merge semantics as the other readers. If a field number repeats
		/// in the stream, the last occurrence wins because each case simply overwrites the
		/// property.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_EnterDesk Read(global::Acme.Protoes.CS_Lobby_EnterDesk instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				default: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_EnterDesk obj = new global::Acme.Protoes.CS_Lobby_EnterDesk();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						source.AppendExtensionData(instance);
						continue;
					}
				case 1: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_EnterDesk obj2 = new global::Acme.Protoes.CS_Lobby_EnterDesk();
							ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						// ReadUInt64 matches the WriteUInt64 used for field 1 in Write. Reading it
						// with a different width would change how large desk ids decode.
						ulong deskId = source.ReadUInt64();
						instance.DeskId = deskId;
						continue;
					}
				case 2: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_EnterDesk obj3 = new global::Acme.Protoes.CS_Lobby_EnterDesk();
							ProtoReader.NoteObject(obj3, source);
							instance = obj3;
						}
						int chaId = source.ReadInt32();
						instance.ChaId = chaId;
						continue;
					}
				case 3: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_EnterDesk obj4 = new global::Acme.Protoes.CS_Lobby_EnterDesk();
							ProtoReader.NoteObject(obj4, source);
							instance = obj4;
						}
						// A null string from the reader is not assigned, which keeps any Pwd
						// already on a merged instance.
						string pwd = source.ReadString();
						if (pwd != null) {
							instance.Pwd = pwd;
						}
						continue;
					}
				}
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_EnterDesk obj5 = new global::Acme.Protoes.CS_Lobby_EnterDesk();
				ProtoReader.NoteObject(obj5, source);
				instance = obj5;
			}
			return instance;
		}

		/// <summary>
		/// Only DeskId is written, always, including when it is zero.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_EnterDesk4Watch value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_EnterDesk4Watch)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_EnterDesk4Watch), value.GetType());
			}
			ulong deskId = value.DeskId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(deskId, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Field 1 fills DeskId. Every other field number goes to extension data, as in the other
		/// single-field readers.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_EnterDesk4Watch Read(global::Acme.Protoes.CS_Lobby_EnterDesk4Watch instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				default: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_EnterDesk4Watch obj = new global::Acme.Protoes.CS_Lobby_EnterDesk4Watch();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						source.AppendExtensionData(instance);
						continue;
					}
				case 1: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_EnterDesk4Watch obj2 = new global::Acme.Protoes.CS_Lobby_EnterDesk4Watch();
							ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						ulong deskId = source.ReadUInt64();
						instance.DeskId = deskId;
						continue;
					}
				}
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_EnterDesk4Watch obj3 = new global::Acme.Protoes.CS_Lobby_EnterDesk4Watch();
				ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			return instance;
		}

		/// <summary>
		/// Pattern is always written as field 1. Each named member maps explicitly to a wire number
		/// from 1 to 9, for example Arena is written as 4.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_EnterJJLobby value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_EnterJJLobby)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_EnterJJLobby), value.GetType());
			}
			global::Acme.Protoes.Lobby_LobbyPattern pattern = value.Pattern;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// An enum value outside the nine listed members, such as an arbitrary integer cast to
			// Lobby_LobbyPattern, reaches ThrowEnumException. That call is made after the field
			// header has already been written.
			switch (pattern) {
			default:
				ProtoWriter.ThrowEnumException(dest, pattern);
				break;
			case global::Acme.Protoes.Lobby_LobbyPattern.SoloStory:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case global::Acme.Protoes.Lobby_LobbyPattern.Freedom:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case global::Acme.Protoes.Lobby_LobbyPattern.Group:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case global::Acme.Protoes.Lobby_LobbyPattern.Arena:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case global::Acme.Protoes.Lobby_LobbyPattern.JiDou:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case global::Acme.Protoes.Lobby_LobbyPattern.MoWang:
				ProtoWriter.WriteInt32(6, dest);
				break;
			case global::Acme.Protoes.Lobby_LobbyPattern.XiuXian:
				ProtoWriter.WriteInt32(7, dest);
				break;
			case global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa:
				ProtoWriter.WriteInt32(8, dest);
				break;
			case global::Acme.Protoes.Lobby_LobbyPattern.NianShou:
				ProtoWriter.WriteInt32(9, dest);
				break;
			}
			// Extension data is appended last, after the enum value, in the same order as the
			// other writers.
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// The wire integer is translated back to the enum through an explicit table rather than a
		/// cast. This table must stay in step with the one in Write.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_EnterJJLobby Read(global::Acme.Protoes.CS_Lobby_EnterJJLobby instance, ProtoReader source) {
			// The local starts at the enum default and is reassigned on every occurrence of field
			// 1 before it is stored.
			global::Acme.Protoes.Lobby_LobbyPattern pattern = default(global::Acme.Protoes.Lobby_LobbyPattern);
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				default: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_EnterJJLobby obj = new global::Acme.Protoes.CS_Lobby_EnterJJLobby();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						source.AppendExtensionData(instance);
						continue;
					}
				case 1: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_EnterJJLobby obj2 = new global::Acme.Protoes.CS_Lobby_EnterJJLobby();
							ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						// The raw varint selects the member, for example raw 5 yields JiDou. Any
						// raw value outside 1 to 9 goes to ThrowEnumException instead of being
						// stored.
						int rawPattern = source.ReadInt32();
						switch (rawPattern) {
						case 1:
							pattern = global::Acme.Protoes.Lobby_LobbyPattern.SoloStory;
							break;
						case 2:
							pattern = global::Acme.Protoes.Lobby_LobbyPattern.Freedom;
							break;
						case 3:
							pattern = global::Acme.Protoes.Lobby_LobbyPattern.Group;
							break;
						case 4:
							pattern = global::Acme.Protoes.Lobby_LobbyPattern.Arena;
							break;
						case 5:
							pattern = global::Acme.Protoes.Lobby_LobbyPattern.JiDou;
							break;
						case 6:
							pattern = global::Acme.Protoes.Lobby_LobbyPattern.MoWang;
							break;
						case 7:
							pattern = global::Acme.Protoes.Lobby_LobbyPattern.XiuXian;
							break;
						case 8:
							pattern = global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa;
							break;
						case 9:
							pattern = global::Acme.Protoes.Lobby_LobbyPattern.NianShou;
							break;
						default:
							source.ThrowEnumException(typeof(global::Acme.Protoes.Lobby_LobbyPattern), rawPattern);
							break;
						}
						// The instance's Pattern changes only when field 1 is present. A stream
						// without it leaves Pattern unchanged.
						instance.Pattern = pattern;
						continue;
					}
				}
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_EnterJJLobby obj3 = new global::Acme.Protoes.CS_Lobby_EnterJJLobby();
				ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			return instance;
		}

		/// <summary>
		/// This message has no declared fields. An instance without extension data therefore
		/// serializes to zero bytes.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_ExitDesk value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ExitDesk)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ExitDesk), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// With no known fields, no switch is needed. Every field in the stream is routed into
		/// extension data.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_ExitDesk Read(global::Acme.Protoes.CS_Lobby_ExitDesk instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				// The instance is created lazily on the first field, as in the other readers.
				if (instance == null) {
					global::Acme.Protoes.CS_Lobby_ExitDesk obj = new global::Acme.Protoes.CS_Lobby_ExitDesk();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_ExitDesk obj2 = new global::Acme.Protoes.CS_Lobby_ExitDesk();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			return instance;
		}

		/// <summary>
		/// Like ExitDesk, only extension data is written.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_ExitJJLobby value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ExitJJLobby)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ExitJJLobby), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Every incoming field becomes extension data, and an empty stream yields a fresh,
		/// registered instance.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_ExitJJLobby Read(global::Acme.Protoes.CS_Lobby_ExitJJLobby instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (instance == null) {
					global::Acme.Protoes.CS_Lobby_ExitJJLobby obj = new global::Acme.Protoes.CS_Lobby_ExitJJLobby();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_ExitJJLobby obj2 = new global::Acme.Protoes.CS_Lobby_ExitJJLobby();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			return instance;
		}

		/// <summary>
		/// ChaId is always written as an Int32 varint on field 1.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_ForbidCha value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ForbidCha)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ForbidCha), value.GetType());
			}
			int chaId = value.ChaId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(chaId, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// ReadInt32 pairs with the WriteInt32 in Write, so negative ids round-trip.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_ForbidCha Read(global::Acme.Protoes.CS_Lobby_ForbidCha instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				default: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_ForbidCha obj = new global::Acme.Protoes.CS_Lobby_ForbidCha();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						source.AppendExtensionData(instance);
						continue;
					}
				case 1: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_ForbidCha obj2 = new global::Acme.Protoes.CS_Lobby_ForbidCha();
							ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						int chaId = source.ReadInt32();
						instance.ChaId = chaId;
						continue;
					}
				}
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_ForbidCha obj3 = new global::Acme.Protoes.CS_Lobby_ForbidCha();
				ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			return instance;
		}

		/// <summary>
		/// The flag is written even when false. True encodes as header byte 8 followed by 1, and
		/// false as 8 followed by 0.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_ForceExitFight value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ForceExitFight)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ForceExitFight), value.GetType());
			}
			bool isSurrender = value.IsSurrender;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isSurrender, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Field 1 is decoded by ReadBoolean.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_ForceExitFight Read(global::Acme.Protoes.CS_Lobby_ForceExitFight instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				default: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_ForceExitFight obj = new global::Acme.Protoes.CS_Lobby_ForceExitFight();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						source.AppendExtensionData(instance);
						continue;
					}
				case 1: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_ForceExitFight obj2 = new global::Acme.Protoes.CS_Lobby_ForceExitFight();
							ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						// A repeated field 1 keeps the last value read.
						bool isSurrender = source.ReadBoolean();
						instance.IsSurrender = isSurrender;
						continue;
					}
				}
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_ForceExitFight obj3 = new global::Acme.Protoes.CS_Lobby_ForceExitFight();
				ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			return instance;
		}

		/// <summary>
		/// This is a field-less request, so only extension data reaches the wire.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_GetCanInvitePlayerList value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_GetCanInvitePlayerList)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_GetCanInvitePlayerList), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Every field read here is kept as extension data on the instance.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_GetCanInvitePlayerList Read(global::Acme.Protoes.CS_Lobby_GetCanInvitePlayerList instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (instance == null) {
					global::Acme.Protoes.CS_Lobby_GetCanInvitePlayerList obj = new global::Acme.Protoes.CS_Lobby_GetCanInvitePlayerList();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_GetCanInvitePlayerList obj2 = new global::Acme.Protoes.CS_Lobby_GetCanInvitePlayerList();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			return instance;
		}

		/// <summary>
		/// This writer is field-less and emits nothing beyond extension data.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_GetDeskData value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_GetDeskData)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_GetDeskData), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Every field read here is kept as extension data, and a zero-length payload still returns
		/// a new instance.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_GetDeskData Read(global::Acme.Protoes.CS_Lobby_GetDeskData instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (instance == null) {
					global::Acme.Protoes.CS_Lobby_GetDeskData obj = new global::Acme.Protoes.CS_Lobby_GetDeskData();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_GetDeskData obj2 = new global::Acme.Protoes.CS_Lobby_GetDeskData();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			return instance;
		}

		/// <summary>
		/// DeskId is written unconditionally as a UInt64 varint on field 1.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_GetDeskForbidChas value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_GetDeskForbidChas)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_GetDeskForbidChas), value.GetType());
			}
			ulong deskId = value.DeskId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(deskId, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Field 1 fills DeskId. Any other number is preserved as extension data.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_GetDeskForbidChas Read(global::Acme.Protoes.CS_Lobby_GetDeskForbidChas instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				default: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_GetDeskForbidChas obj = new global::Acme.Protoes.CS_Lobby_GetDeskForbidChas();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						source.AppendExtensionData(instance);
						continue;
					}
				case 1: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_GetDeskForbidChas obj2 = new global::Acme.Protoes.CS_Lobby_GetDeskForbidChas();
							ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						ulong deskId = source.ReadUInt64();
						instance.DeskId = deskId;
						continue;
					}
				}
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_GetDeskForbidChas obj3 = new global::Acme.Protoes.CS_Lobby_GetDeskForbidChas();
				ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			return instance;
		}

		/// <summary>
		/// This writer is field-less and emits extension data only.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_GetMyJJData value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_GetMyJJData)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_GetMyJJData), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// The loop runs only while headers remain. Each one becomes extension data.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_GetMyJJData Read(global::Acme.Protoes.CS_Lobby_GetMyJJData instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (instance == null) {
					global::Acme.Protoes.CS_Lobby_GetMyJJData obj = new global::Acme.Protoes.CS_Lobby_GetMyJJData();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_GetMyJJData obj2 = new global::Acme.Protoes.CS_Lobby_GetMyJJData();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			return instance;
		}

		/// <summary>
		/// SeatId is always written on field 1 as an Int32 varint, so a seat of 0 is still sent.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_GetSeaterInfo value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_GetSeaterInfo)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_GetSeaterInfo), value.GetType());
			}
			int seatId = value.SeatId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(seatId, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Field 1 fills SeatId. Unknown numbers go to extension data so that they are re-emitted
		/// by the matching Write.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_GetSeaterInfo Read(global::Acme.Protoes.CS_Lobby_GetSeaterInfo instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				default: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_GetSeaterInfo obj = new global::Acme.Protoes.CS_Lobby_GetSeaterInfo();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						source.AppendExtensionData(instance);
						continue;
					}
				case 1: {
						if (instance == null) {
							global::Acme.Protoes.CS_Lobby_GetSeaterInfo obj2 = new global::Acme.Protoes.CS_Lobby_GetSeaterInfo();
							ProtoReader.NoteObject(obj2, source);
							instance = obj2;
						}
						int seatId = source.ReadInt32();
						instance.SeatId = seatId;
						continue;
					}
				}
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_GetSeaterInfo obj3 = new global::Acme.Protoes.CS_Lobby_GetSeaterInfo();
				ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			return instance;
		}

		/// <summary>
		/// This writer is field-less and emits extension data only.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_GetSeaterStatus value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_GetSeaterStatus)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_GetSeaterStatus), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// This reader follows the same field-less pattern as the other extension-only readers in
		/// this class.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_GetSeaterStatus Read(global::Acme.Protoes.CS_Lobby_GetSeaterStatus instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (instance == null) {
					global::Acme.Protoes.CS_Lobby_GetSeaterStatus obj = new global::Acme.Protoes.CS_Lobby_GetSeaterStatus();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_GetSeaterStatus obj2 = new global::Acme.Protoes.CS_Lobby_GetSeaterStatus();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			return instance;
		}

		/// <summary>
		/// This writer is field-less, so an instance without extensions produces an empty payload.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_Handdown value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_Handdown)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_Handdown), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Any field read here is stored as extension data, and an empty stream yields a fresh
		/// instance.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_Handdown Read(global::Acme.Protoes.CS_Lobby_Handdown instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (instance == null) {
					global::Acme.Protoes.CS_Lobby_Handdown obj = new global::Acme.Protoes.CS_Lobby_Handdown();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_Handdown obj2 = new global::Acme.Protoes.CS_Lobby_Handdown();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			return instance;
		}

		/// <summary>
		/// This writer is field-less and emits extension data only.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Lobby_Handup value, ProtoWriter dest) {
			if (value.GetType() != typeof(global::Acme.Protoes.CS_Lobby_Handup)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_Handup), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// As with Handdown, every field becomes extension data, and the instance is created on the
		/// first field or after the loop.
		/// </summary>
		private static global::Acme.Protoes.CS_Lobby_Handup Read(global::Acme.Protoes.CS_Lobby_Handup instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (instance == null) {
					global::Acme.Protoes.CS_Lobby_Handup obj = new global::Acme.Protoes.CS_Lobby_Handup();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			// This step runs only when the stream carried no fields, which keeps the return value
			// non-null.
			if (instance == null) {
				global::Acme.Protoes.CS_Lobby_Handup obj2 = new global::Acme.Protoes.CS_Lobby_Handup();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			return instance;
		}
	}
}
