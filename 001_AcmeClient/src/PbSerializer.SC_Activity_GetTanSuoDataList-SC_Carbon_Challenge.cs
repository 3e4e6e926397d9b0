/*
 * Encodes and decodes a set of server-to-client activity, box and challenge messages in the
 * protocol buffers wire format, as one part of a partial TypeModel built on protobuf-net's
 * ProtoWriter and ProtoReader. Each Write checks the exact runtime type, emits known fields in
 * ascending field-number order, and hands nested messages and list entries to the matching Write
 * overload between StartSubItem and EndSubItem. Each Write then appends any stored extension data.
 * Each Read loops over field headers until the reader reports the end of the current message,
 * dispatches on field number, and passes unknown fields to AppendExtensionData so they can be
 * written back out. Nested calls share one reader or writer position, so each StartSubItem must be
 * closed by its EndSubItem in the same order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
	public sealed partial class PbSerializer : TypeModel
	{
		/// <summary>
		/// Decodes one SC_Activity_GetTanSuoDataList from the reader's current position. message
		/// may be null: an instance is then created when the first field is seen, or at the end if
		/// the input holds no fields, so the caller never receives null. Field 1 carries repeated,
		/// length-delimited Activity_TanSuoData entries.
		/// </summary>
		private static global::Acme.Protoes.SC_Activity_GetTanSuoDataList Read(global::Acme.Protoes.SC_Activity_GetTanSuoDataList message, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
			// For a nested call, that boundary is the length set by the caller's StartSubItem, so
			// the loop never reads past its own sub-item.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (message == null)
					{
						// NoteObject registers the new instance with the reader right after it is
						// constructed and before any of its fields are read, so the reader can
						// link the object to this position.
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_GetTanSuoDataList(), reader);
					}
					List<global::Acme.Protoes.Activity_TanSuoData> obj = message.TanSuoDataList ?? new List<global::Acme.Protoes.Activity_TanSuoData>();
					// Keeps the field number so that the loop below goes on consuming entries only
					// while the next header repeats it.
					int fieldNumber2 = reader.FieldNumber;
					// Consecutive entries of one field are read in a single pass. With three field
					// 1 headers in a row, all three are decoded here. TryReadFieldHeader leaves a
					// header with a different number unread, so the outer loop sees it next. If
					// field 1 shows up again after some other field, this branch runs again for
					// that later run.
					do
					{
						List<global::Acme.Protoes.Activity_TanSuoData> list = obj;
						// StartSubItem reads the entry's length prefix and limits the reader to
						// that many bytes, so the nested Read stops at the entry's end. EndSubItem
						// must follow to restore the outer limit, or later fields would be
						// misread.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read build a fresh entry for each element
						// instead of decoding onto an existing object.
						global::Acme.Protoes.Activity_TanSuoData item = PbSerializer.Read((global::Acme.Protoes.Activity_TanSuoData)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
					continue;
				}
				if (message == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_GetTanSuoDataList(), reader);
				}
				// Unknown field numbers are kept as extension data on the message instead of being
				// dropped, so a later Write can emit them again through AppendExtensionData.
				reader.AppendExtensionData(message);
			}
			// Reached with message still null only when no header was read. For example, a
			// zero-length sub-item makes ReadFieldHeader return 0 at once, and a default instance
			// is returned.
			if (message == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_GetTanSuoDataList(), reader);
			}
			return message;
		}
		/// <summary>
		/// Encodes SC_Activity_PrizeAchiev as ErrCode in field 1 and AcheivId in field 2, then one
		/// length-delimited field 3 per TCList entry, then stored extension data. message must be
		/// non-null, because GetType is called on it first.
		/// </summary>
		private static void Write(global::Acme.Protoes.SC_Activity_PrizeAchiev message, global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. Given a derived instance, ThrowUnexpectedSubtype
			// raises an exception instead of writing just the base members.
			if (message.GetType() != typeof(global::Acme.Protoes.SC_Activity_PrizeAchiev))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_PrizeAchiev), message.GetType());
			}
			int errCode = message.ErrCode;
			// Integer fields are written even when zero. With Variant wire type, the header for
			// field 1 is the single byte 8, that is (1 << 3) | 0. WriteInt32 writes 5 as the one
			// byte 0x05, while a negative value such as -1 takes ten bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			int acheivId = message.AcheivId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(acheivId, writer);
			List<global::Acme.Protoes.TC> tCList = message.TCList;
			// A null list writes no field 3 at all, and so does an empty one, so both read back as
			// no entries.
			if (tCList != null)
			{
				// Walks the list with its struct enumerator and disposes it in finally, the same
				// steps a foreach over a List performs.
				List<global::Acme.Protoes.TC>.Enumerator enumerator = tCList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::Acme.Protoes.TC current = enumerator.Current;
						// Each entry gets its own header. Field 3 with wire type String
						// (length-delimited) encodes as the byte 26, that is (3 << 3) | 2.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
						// StartSubItem opens a length-prefixed region, the nested Write fills in
						// the entry, and EndSubItem completes the prefix once the size is known.
						// These three calls must stay together in this order.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
						PbSerializer.Write(current, writer);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			// Writes the unknown fields that Read stored, after all known fields. A message
			// received with field numbers this code does not handle can then be sent on without
			// losing them.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Decodes SC_Activity_PrizeAchiev. Fields may arrive in any order, and a repeated scalar
		/// field overwrites the earlier value: if field 2 arrives as 7 and then as 9, AcheivId ends
		/// as 9.
		/// </summary>
		private static global::Acme.Protoes.SC_Activity_PrizeAchiev Read(global::Acme.Protoes.SC_Activity_PrizeAchiev message, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				// Field 1 is tested in the final fall-through rather than first. Each field number
				// still reaches exactly one branch, so the order of the tests has no effect on the
				// result.
				if (fieldNumber != 1)
				{
					if (fieldNumber == 2)
					{
						if (message == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_PrizeAchiev(), reader);
						}
						// The varint is decoded as a 32-bit signed value, matching the WriteInt32
						// used for field 2 on the write side.
						int num = reader.ReadInt32();
						message.AcheivId = num;
						continue;
					}
					if (fieldNumber == 3)
					{
						if (message == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_PrizeAchiev(), reader);
						}
						// Field 3 entries are decoded the same way as the list in the first Read:
						// one pass per run of consecutive field 3 headers, with each TC built from
						// null.
						List<global::Acme.Protoes.TC> obj = message.TCList ?? new List<global::Acme.Protoes.TC>();
						int fieldNumber2 = reader.FieldNumber;
						do
						{
							List<global::Acme.Protoes.TC> list = obj;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							global::Acme.Protoes.TC item = PbSerializer.Read((global::Acme.Protoes.TC)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber2));
						continue;
					}
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_PrizeAchiev(), reader);
					}
					// The continue is needed here because the field 1 handling sits after this
					// block and would otherwise also run.
					reader.AppendExtensionData(message);
					continue;
				}
				if (message == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_PrizeAchiev(), reader);
				}
				// ErrCode takes whichever field 1 value came last in the input.
				int errCode = reader.ReadInt32();
				message.ErrCode = errCode;
			}
			if (message == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_PrizeAchiev(), reader);
			}
			return message;
		}
		/// <summary>
		/// Always writes ErrCode (field 1) and QuestId (field 3). QeustTag (field 2) and Quest
		/// (field 4) are written only when non-null, so a null string or sub-message is absent on
		/// the wire and keeps the new instance's default on reading.
		/// </summary>
		private static void Write(global::Acme.Protoes.SC_Activity_RefreshQuest message, global::ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::Acme.Protoes.SC_Activity_RefreshQuest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_RefreshQuest), message.GetType());
			}
			int errCode = message.ErrCode;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			// An empty string is non-null and is still written as a header followed by a zero
			// length. Reading it back gives an empty string, not null.
			string qeustTag = message.QeustTag;
			if (qeustTag != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(qeustTag, writer);
			}
			int questId = message.QuestId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(questId, writer);
			global::Acme.Protoes.Activity_QeustElemData quest = message.Quest;
			if (quest != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				// The Quest sub-message uses the same StartSubItem, Write, EndSubItem framing as
				// list entries.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
				PbSerializer.Write(quest, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Decodes SC_Activity_RefreshQuest: ErrCode, QeustTag, QuestId and the nested Quest, with
		/// all other field numbers stored as extension data.
		/// </summary>
		private static global::Acme.Protoes.SC_Activity_RefreshQuest Read(global::Acme.Protoes.SC_Activity_RefreshQuest message, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber == 3)
						{
							if (message == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_RefreshQuest(), reader);
							}
							int num = reader.ReadInt32();
							message.QuestId = num;
							continue;
						}
						if (fieldNumber == 4)
						{
							if (message == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_RefreshQuest(), reader);
							}
							// The current Quest is passed as the nested Read's message argument.
							// The Read overloads in this file decode onto that argument when it is
							// non-null, so a second field 4 builds on the object from the first.
							global::Acme.Protoes.Activity_QeustElemData existing = message.Quest;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							global::Acme.Protoes.Activity_QeustElemData result = PbSerializer.Read(existing, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							global::Acme.Protoes.Activity_QeustElemData quest = result;
							// Assigns only a non-null result, so an existing Quest is never
							// cleared here.
							if (quest != null)
							{
								message.Quest = quest;
							}
							continue;
						}
						if (message == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_RefreshQuest(), reader);
						}
						reader.AppendExtensionData(message);
						continue;
					}
					else
					{
						if (message == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_RefreshQuest(), reader);
						}
						// ReadString decodes the length-prefixed UTF-8 text of field 2.
						string text = reader.ReadString();
						// The null check keeps any earlier QeustTag in place rather than
						// overwriting it with null.
						if (text != null)
						{
							message.QeustTag = text;
						}
						continue;
					}
				}
				else
				{
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_RefreshQuest(), reader);
					}
					int num = reader.ReadInt32();
					message.ErrCode = num;
				}
			}
			if (message == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_RefreshQuest(), reader);
			}
			return message;
		}
		/// <summary>
		/// Same layout as SC_Activity_PrizeAchiev, with TanSuoId in field 2. Both varints are
		/// always written, followed by one length-delimited field 3 per TCList entry.
		/// </summary>
		private static void Write(global::Acme.Protoes.SC_Activity_TanSuo message, global::ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::Acme.Protoes.SC_Activity_TanSuo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_TanSuo), message.GetType());
			}
			int errCode = message.ErrCode;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			int tanSuoId = message.TanSuoId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tanSuoId, writer);
			List<global::Acme.Protoes.TC> tCList = message.TCList;
			if (tCList != null)
			{
				List<global::Acme.Protoes.TC>.Enumerator enumerator = tCList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::Acme.Protoes.TC current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
						PbSerializer.Write(current, writer);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Mirrors the Write above. Fields 1 and 2 set ErrCode and TanSuoId, runs of field 3 are
		/// decoded as TC entries, and other field numbers go to extension data.
		/// </summary>
		private static global::Acme.Protoes.SC_Activity_TanSuo Read(global::Acme.Protoes.SC_Activity_TanSuo message, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber == 2)
					{
						if (message == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_TanSuo(), reader);
						}
						int num = reader.ReadInt32();
						message.TanSuoId = num;
						continue;
					}
					if (fieldNumber == 3)
					{
						if (message == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_TanSuo(), reader);
						}
						// Entries of one run are read in a single do/while; each new run of field
						// 3 headers starts this block again.
						List<global::Acme.Protoes.TC> obj = message.TCList ?? new List<global::Acme.Protoes.TC>();
						int fieldNumber2 = reader.FieldNumber;
						do
						{
							List<global::Acme.Protoes.TC> list = obj;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							global::Acme.Protoes.TC item = PbSerializer.Read((global::Acme.Protoes.TC)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber2));
						continue;
					}
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_TanSuo(), reader);
					}
					reader.AppendExtensionData(message);
					continue;
				}
				if (message == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_TanSuo(), reader);
				}
				int errCode = reader.ReadInt32();
				message.ErrCode = errCode;
			}
			if (message == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_TanSuo(), reader);
			}
			return message;
		}
		/// <summary>
		/// Has a single repeated field: each ElemList entry becomes its own length-delimited field
		/// 1. A list of three entries produces three headers and three length-prefixed bodies. A
		/// null or empty list writes only the extension data.
		/// </summary>
		private static void Write(global::Acme.Protoes.SC_Activity_UpdNianShouQuests message, global::ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::Acme.Protoes.SC_Activity_UpdNianShouQuests))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_UpdNianShouQuests), message.GetType());
			}
			List<global::Acme.Protoes.Activity_QeustElemData> elemList = message.ElemList;
			if (elemList != null)
			{
				List<global::Acme.Protoes.Activity_QeustElemData>.Enumerator enumerator = elemList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::Acme.Protoes.Activity_QeustElemData current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
						PbSerializer.Write(current, writer);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Decodes SC_Activity_UpdNianShouQuests. Every field 1 entry is decoded as a new
		/// Activity_QeustElemData, and any other field number is stored as extension data.
		/// </summary>
		private static global::Acme.Protoes.SC_Activity_UpdNianShouQuests Read(global::Acme.Protoes.SC_Activity_UpdNianShouQuests message, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UpdNianShouQuests(), reader);
					}
					// Each nested Read starts from null, so entries never share an object, even
					// when they carry identical data.
					List<global::Acme.Protoes.Activity_QeustElemData> obj = message.ElemList ?? new List<global::Acme.Protoes.Activity_QeustElemData>();
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						List<global::Acme.Protoes.Activity_QeustElemData> list = obj;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::Acme.Protoes.Activity_QeustElemData item = PbSerializer.Read((global::Acme.Protoes.Activity_QeustElemData)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
					continue;
				}
				if (message == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UpdNianShouQuests(), reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UpdNianShouQuests(), reader);
			}
			return message;
		}
		/// <summary>
		/// Writes QuestTag as field 1 only when non-null, then the ElemList entries as repeated
		/// length-delimited field 2. No integer fields are present, so a message with both members
		/// null writes only extension data.
		/// </summary>
		private static void Write(global::Acme.Protoes.SC_Activity_UpdQuests message, global::ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::Acme.Protoes.SC_Activity_UpdQuests))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_UpdQuests), message.GetType());
			}
			string questTag = message.QuestTag;
			if (questTag != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(questTag, writer);
			}
			List<global::Acme.Protoes.Activity_QeustElemData> elemList = message.ElemList;
			if (elemList != null)
			{
				List<global::Acme.Protoes.Activity_QeustElemData>.Enumerator enumerator = elemList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::Acme.Protoes.Activity_QeustElemData current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
						PbSerializer.Write(current, writer);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Decodes SC_Activity_UpdQuests. Field 1 sets QuestTag, runs of field 2 are decoded as
		/// Activity_QeustElemData entries, and everything else goes to extension data.
		/// </summary>
		private static global::Acme.Protoes.SC_Activity_UpdQuests Read(global::Acme.Protoes.SC_Activity_UpdQuests message, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UpdQuests(), reader);
					}
					string text = reader.ReadString();
					// A later field 1 replaces QuestTag, but a null result from ReadString leaves
					// the earlier value in place.
					if (text != null)
					{
						message.QuestTag = text;
					}
					continue;
				}
				else if (fieldNumber == 2)
				{
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UpdQuests(), reader);
					}
					List<global::Acme.Protoes.Activity_QeustElemData> obj = message.ElemList ?? new List<global::Acme.Protoes.Activity_QeustElemData>();
					// The field number is saved before the loop so that TryReadFieldHeader
					// compares against 2, not against whatever header comes next.
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						List<global::Acme.Protoes.Activity_QeustElemData> list = obj;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::Acme.Protoes.Activity_QeustElemData item = PbSerializer.Read((global::Acme.Protoes.Activity_QeustElemData)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
					continue;
				}
				else
				{
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UpdQuests(), reader);
					}
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UpdQuests(), reader);
			}
			return message;
		}
		/// <summary>
		/// ErrCode alone in field 1, written even when zero. An ErrCode of 0 therefore still yields
		/// two bytes, the header 8 and the value 0, followed by any extension data.
		/// </summary>
		private static void Write(global::Acme.Protoes.SC_Activity_UseCDKey message, global::ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::Acme.Protoes.SC_Activity_UseCDKey))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_UseCDKey), message.GetType());
			}
			int errCode = message.ErrCode;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Any field number other than 1 goes to extension data, and each field 1 overwrites
		/// ErrCode. An input with no fields returns a new instance with default values.
		/// </summary>
		private static global::Acme.Protoes.SC_Activity_UseCDKey Read(global::Acme.Protoes.SC_Activity_UseCDKey message, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UseCDKey(), reader);
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UseCDKey(), reader);
					}
					int num = reader.ReadInt32();
					message.ErrCode = num;
				}
			}
			if (message == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_UseCDKey(), reader);
			}
			return message;
		}
		/// <summary>
		/// Award in field 2 is a single TC sub-message, written only when non-null, after the
		/// ErrCode varint.
		/// </summary>
		private static void Write(global::Acme.Protoes.SC_Activity_WheelOfFortune message, global::ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::Acme.Protoes.SC_Activity_WheelOfFortune))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_WheelOfFortune), message.GetType());
			}
			int errCode = message.ErrCode;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			global::Acme.Protoes.TC award = message.Award;
			if (award != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(award, writer);
				PbSerializer.Write(award, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Decodes SC_Activity_WheelOfFortune. Field 1 sets ErrCode, field 2 decodes onto the
		/// current Award, and other field numbers are stored as extension data.
		/// </summary>
		private static global::Acme.Protoes.SC_Activity_WheelOfFortune Read(global::Acme.Protoes.SC_Activity_WheelOfFortune message, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber == 2)
					{
						if (message == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_WheelOfFortune(), reader);
						}
						// Passing the existing Award lets a repeated field 2 continue on the same
						// TC object rather than starting a new one.
						global::Acme.Protoes.TC existing = message.Award;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::Acme.Protoes.TC result = PbSerializer.Read(existing, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						global::Acme.Protoes.TC award = result;
						if (award != null)
						{
							message.Award = award;
						}
						continue;
					}
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_WheelOfFortune(), reader);
					}
					reader.AppendExtensionData(message);
					continue;
				}
				if (message == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_WheelOfFortune(), reader);
				}
				int num = reader.ReadInt32();
				message.ErrCode = num;
			}
			if (message == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Activity_WheelOfFortune(), reader);
			}
			return message;
		}
		/// <summary>
		/// Same shape as SC_Activity_PrizeAchiev, but TCList is field 2 rather than 3. The two
		/// messages therefore cannot be swapped on the wire, even though both carry an ErrCode and
		/// a TC list.
		/// </summary>
		private static void Write(global::Acme.Protoes.SC_Box_OpenBox message, global::ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::Acme.Protoes.SC_Box_OpenBox))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Box_OpenBox), message.GetType());
			}
			int errCode = message.ErrCode;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			List<global::Acme.Protoes.TC> tCList = message.TCList;
			if (tCList != null)
			{
				List<global::Acme.Protoes.TC>.Enumerator enumerator = tCList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::Acme.Protoes.TC current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
						PbSerializer.Write(current, writer);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Decodes SC_Box_OpenBox. Field 1 sets ErrCode, runs of field 2 are decoded as new TC
		/// entries, and unknown field numbers are stored as extension data.
		/// </summary>
		private static global::Acme.Protoes.SC_Box_OpenBox Read(global::Acme.Protoes.SC_Box_OpenBox message, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber == 2)
					{
						if (message == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Box_OpenBox(), reader);
						}
						// The field 2 run is read in one do/while, with each TC framed by its own
						// StartSubItem and EndSubItem pair.
						List<global::Acme.Protoes.TC> obj = message.TCList ?? new List<global::Acme.Protoes.TC>();
						int fieldNumber2 = reader.FieldNumber;
						do
						{
							List<global::Acme.Protoes.TC> list = obj;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							global::Acme.Protoes.TC item = PbSerializer.Read((global::Acme.Protoes.TC)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber2));
						continue;
					}
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Box_OpenBox(), reader);
					}
					reader.AppendExtensionData(message);
					continue;
				}
				if (message == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Box_OpenBox(), reader);
				}
				int num = reader.ReadInt32();
				message.ErrCode = num;
			}
			if (message == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(message = new global::Acme.Protoes.SC_Box_OpenBox(), reader);
			}
			return message;
		}
		/// <summary>
		/// Two varint fields, ErrCode (1) and CarbonId (2), each written even when zero. With
		/// ErrCode 0 and CarbonId 3, the known fields encode as the bytes 8, 0, 16, 3, where 16 is
		/// (2 &lt;&lt; 3) | 0.
		/// </summary>
		private static void Write(global::Acme.Protoes.SC_Carbon_Challenge message, global::ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::Acme.Protoes.SC_Carbon_Challenge))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Carbon_Challenge), message.GetType());
			}
			int errCode = message.ErrCode;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			int carbonId = message.CarbonId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(carbonId, writer);
			// Extension data comes last, after both known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
	}
}
