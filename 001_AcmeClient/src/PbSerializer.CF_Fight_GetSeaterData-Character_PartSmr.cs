/*
 * Converts client fight messages and character data to and from the protobuf wire format. Each
 * message type has a Write and a Read overload. Write emits each known field as a tag plus wire
 * type, then appends any retained unknown fields. Read loops over field headers, creates the
 * target object the first time it needs it, and hands unrecognised fields to extension storage.
 * Nested KeyVal and Character_PartSmr entries are framed as length-delimited sub-items and read by
 * calling the matching Read overload with null, so each Write and Read pair must agree on field
 * numbers and wire types.
 */
using System;

namespace Acme.Client 
{
	public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
	{
		private static void Write(Acme.Protoes.CF_Fight_GetSeaterData obj, ProtoBuf.ProtoWriter dest)
		{
			// The exact type comparison rejects subclasses, because this writer only knows the
			// fields of this one type and would silently drop a subclass's extra state.
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_GetSeaterData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_GetSeaterData), obj.GetType());
			int field_SeatId = obj.SeatId;
			// SeatId is always written, even when it is zero. For example, SeatId 3 becomes tag
			// byte 0x08 (field 1 shifted left by three, wire type 0) followed by 0x03.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(field_SeatId, dest);
			// Re-emits fields that an earlier Read could not recognise and stored on the object,
			// so a read-then-write round trip keeps them.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// If a non-null obj is passed in, incoming fields are merged into it; if null is passed, a
		/// new instance is built from the stream.
		/// </summary>
		private static Acme.Protoes.CF_Fight_GetSeaterData Read(Acme.Protoes.CF_Fight_GetSeaterData obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						// The instance is created lazily on the first field and registered with
						// the reader through NoteObject before any value is assigned to it.
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_GetSeaterData(), source);
						int tmp = source.ReadInt32();
						obj.SeatId = tmp;
						break;
					}
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_GetSeaterData(), source);
						// Any field number other than 1 is stored as extension data instead of
						// being skipped, so Write can reproduce it later.
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			// Empty input still returns a new instance with default values rather than null.
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_GetSeaterData(), source);
			return obj;
		}
		private static void Write(Acme.Protoes.CF_Fight_GM obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_GM)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_GM), obj.GetType());
			string field_Content = obj.Content;
			// A null Content is left out of the output entirely, while an empty string is still
			// written as a zero-length field 1.
			if (field_Content != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(field_Content, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.CF_Fight_GM Read(Acme.Protoes.CF_Fight_GM obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_GM(), source);
						var tmp = source.ReadString();
						// The null check means a null result from ReadString leaves any existing
						// Content on a merged object unchanged.
						if(tmp != null) obj.Content = tmp;
						break;
					}
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_GM(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_GM(), source);
			return obj;
		}
		private static void Write(Acme.Protoes.CF_Fight_HandActionCard obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_HandActionCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_HandActionCard), obj.GetType());
			// CardEntityId follows the same rule as the other strings here: null means the field
			// is omitted.
			string field_CardEntityId = obj.CardEntityId;
			if (field_CardEntityId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(field_CardEntityId, dest);
			}
			System.Collections.Generic.List<Acme.Protoes.KeyVal> list_ArgDict = obj.ArgDict;
			if (list_ArgDict != null)
			{
				foreach (Acme.Protoes.KeyVal item in list_ArgDict)
				{
					// Each KeyVal becomes its own occurrence of field 2, using wire type String
					// because sub-messages are length-delimited.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					// StartSubItem returns a token that EndSubItem uses to close the framing
					// around the nested message. The two calls must stay paired around the nested
					// Write.
					var tmp = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					{
						Write(item, dest);
						ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
					}
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.CF_Fight_HandActionCard Read(Acme.Protoes.CF_Fight_HandActionCard obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_HandActionCard(), source);
						var tmp = source.ReadString();
						if(tmp != null) obj.CardEntityId = tmp;
						break;
					}
					case 2:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_HandActionCard(), source);
						System.Collections.Generic.List<Acme.Protoes.KeyVal> list_ArgDict = obj.ArgDict; if (list_ArgDict == null) list_ArgDict = new System.Collections.Generic.List<Acme.Protoes.KeyVal>();
						// The current field number is remembered so the do-while loop can consume
						// a run of consecutive field-2 entries in one pass. TryReadFieldHeader
						// only advances when the next header matches this number; otherwise it
						// leaves the header for the outer loop.
						int fieldNumberToMatch = source.FieldNumber;
						do
						{
							var tmp = ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null makes the nested Read build a fresh KeyVal for each
							// entry instead of merging into an earlier one.
							Acme.Protoes.KeyVal item = Read((Acme.Protoes.KeyVal)null, source);
							// EndSubItem must follow the nested Read so the reader leaves the
							// sub-item's bounds before the next header is examined.
							ProtoBuf.ProtoReader.EndSubItem(tmp, source);
							list_ArgDict.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumberToMatch));
						break;
					}
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_HandActionCard(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_HandActionCard(), source);
			return obj;
		}
		/// <summary>
		/// HandFCard uses the same layout as HandActionCard: the card id string in field 1 and
		/// repeated KeyVal sub-messages in field 2.
		/// </summary>
		private static void Write(Acme.Protoes.CF_Fight_HandFCard obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_HandFCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_HandFCard), obj.GetType());
			string field_CardEntityId = obj.CardEntityId;
			if (field_CardEntityId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(field_CardEntityId, dest);
			}
			System.Collections.Generic.List<Acme.Protoes.KeyVal> list_ArgDict = obj.ArgDict;
			if (list_ArgDict != null)
			{
				foreach (Acme.Protoes.KeyVal item in list_ArgDict)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					var tmp = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					{
						Write(item, dest);
						ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
					}
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.CF_Fight_HandFCard Read(Acme.Protoes.CF_Fight_HandFCard obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_HandFCard(), source);
						var tmp = source.ReadString();
						if(tmp != null) obj.CardEntityId = tmp;
						break;
					}
					case 2:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_HandFCard(), source);
						System.Collections.Generic.List<Acme.Protoes.KeyVal> list_ArgDict = obj.ArgDict; if (list_ArgDict == null) list_ArgDict = new System.Collections.Generic.List<Acme.Protoes.KeyVal>();
						// Works like the field-2 loop for HandActionCard: consecutive KeyVal
						// entries are read until a different field number appears.
						int fieldNumberToMatch = source.FieldNumber;
						do
						{
							var tmp = ProtoBuf.ProtoReader.StartSubItem(source);
							Acme.Protoes.KeyVal item = Read((Acme.Protoes.KeyVal)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tmp, source);
							list_ArgDict.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumberToMatch));
						break;
					}
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_HandFCard(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_HandFCard(), source);
			return obj;
		}
		private static void Write(Acme.Protoes.CF_Fight_Roll obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_Roll)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_Roll), obj.GetType());
			// A null list writes nothing. An empty list also writes nothing, so the two cannot be
			// told apart on the wire.
			System.Collections.Generic.List<int> list_ReqPointList = obj.ReqPointList;
			if (list_ReqPointList != null)
			{
				foreach (int item in list_ReqPointList)
				{
					// The list is written unpacked, with a header for every element. For example,
					// [2, 5] produces 0x08 0x02 0x08 0x05.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.CF_Fight_Roll Read(Acme.Protoes.CF_Fight_Roll obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_Roll(), source);
						System.Collections.Generic.List<int> list_ReqPointList = obj.ReqPointList; if (list_ReqPointList == null) list_ReqPointList = new System.Collections.Generic.List<int>();
						// Both encodings are accepted. A non-String wire type means one varint per
						// header (unpacked). Wire type String means a single packed block, for
						// example 0x0A 0x02 0x02 0x05 decoding to 2 and 5.
						if (source.WireType != ProtoBuf.WireType.String) {
							// In the unpacked case, matching headers are consumed back to back,
							// just as in the sub-message loops above.
							int fieldNumberToMatch = source.FieldNumber;
							do {
								int tmp = source.ReadInt32();
								list_ReqPointList.Add(tmp);
							} while (source.TryReadFieldHeader(fieldNumberToMatch));
						}
						else
						{
							var tmp = ProtoBuf.ProtoReader.StartSubItem(source);
							// HasSubValue keeps returning true until the packed block's bytes are
							// used up. An empty packed block adds no elements.
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { int tmp2 = source.ReadInt32(); list_ReqPointList.Add(tmp2); }
							ProtoBuf.ProtoReader.EndSubItem(tmp, source);
						}
						break;
					}
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_Roll(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_Roll(), source);
			return obj;
		}
		private static void Write(Acme.Protoes.CF_Fight_SealAreasAndBuildings obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_SealAreasAndBuildings)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_SealAreasAndBuildings), obj.GetType());
			// Area and building locations go into separate repeated string fields, 1 and 2, so
			// their order within each list is kept but the two lists are not interleaved.
			System.Collections.Generic.List<string> list_SealedAreaLocList = obj.SealedAreaLocList;
			if (list_SealedAreaLocList != null)
			{
				foreach (string item in list_SealedAreaLocList)
				{
					// Each string gets its own field-1 header with wire type String, which is how
					// protobuf represents repeated strings.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(item, dest);
				}
			}
			System.Collections.Generic.List<string> list_SealedBuildingLocList = obj.SealedBuildingLocList;
			if (list_SealedBuildingLocList != null)
			{
				foreach (string item in list_SealedBuildingLocList)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(item, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.CF_Fight_SealAreasAndBuildings Read(Acme.Protoes.CF_Fight_SealAreasAndBuildings obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SealAreasAndBuildings(), source);
						System.Collections.Generic.List<string> list_SealedAreaLocList = obj.SealedAreaLocList; if (list_SealedAreaLocList == null) list_SealedAreaLocList = new System.Collections.Generic.List<string>();
						// Consecutive field-1 strings are read in a single pass. A later, separate
						// run of field 1 re-enters this case and continues the same process.
						int fieldNumberToMatch = source.FieldNumber;
						do {
							string tmp = source.ReadString();
							list_SealedAreaLocList.Add(tmp);
						} while (source.TryReadFieldHeader(fieldNumberToMatch));
						break;
					}
					case 2:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SealAreasAndBuildings(), source);
						System.Collections.Generic.List<string> list_SealedBuildingLocList = obj.SealedBuildingLocList; if (list_SealedBuildingLocList == null) list_SealedBuildingLocList = new System.Collections.Generic.List<string>();
						// Field 2 uses the same run-reading pattern as field 1, applied to
						// building locations.
						int fieldNumberToMatch = source.FieldNumber;
						do {
							string tmp = source.ReadString();
							list_SealedBuildingLocList.Add(tmp);
						} while (source.TryReadFieldHeader(fieldNumberToMatch));
						break;
					}
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SealAreasAndBuildings(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SealAreasAndBuildings(), source);
			return obj;
		}
		private static void Write(Acme.Protoes.CF_Fight_SeaterFStatusChanged obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_SeaterFStatusChanged)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_SeaterFStatusChanged), obj.GetType());
			// ChaStatus is a string and is omitted when null.
			string field_ChaStatus = obj.ChaStatus;
			if (field_ChaStatus != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(field_ChaStatus, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.CF_Fight_SeaterFStatusChanged Read(Acme.Protoes.CF_Fight_SeaterFStatusChanged obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SeaterFStatusChanged(), source);
						var tmp = source.ReadString();
						// A null result leaves the existing ChaStatus in place when reading into
						// an existing object.
						if(tmp != null) obj.ChaStatus = tmp;
						break;
					}
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SeaterFStatusChanged(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SeaterFStatusChanged(), source);
			return obj;
		}
		private static void Write(Acme.Protoes.CF_Fight_SetIsHost obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_SetIsHost)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_SetIsHost), obj.GetType());
			// The bool is always written as varint field 1, so false goes out as 0x08 0x00 rather
			// than being omitted.
			bool field_IsHost = obj.IsHost;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(field_IsHost, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.CF_Fight_SetIsHost Read(Acme.Protoes.CF_Fight_SetIsHost obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SetIsHost(), source);
						// ReadBoolean reads the varint as a boolean value for IsHost.
						bool tmp = source.ReadBoolean();
						obj.IsHost = tmp;
						break;
					}
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SetIsHost(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_SetIsHost(), source);
			return obj;
		}
		private static void Write(Acme.Protoes.CF_Fight_Unbuy obj, ProtoBuf.ProtoWriter dest)
		{
			// Unbuy has no known fields, so only retained extension data is written after the type
			// check.
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_Unbuy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_Unbuy), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.CF_Fight_Unbuy Read(Acme.Protoes.CF_Fight_Unbuy obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					// With no declared fields, every incoming field goes to extension data. The
					// method still returns a new instance for empty input.
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_Unbuy(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_Unbuy(), source);
			return obj;
		}
		/// <summary>
		/// WaitOp has the same field-less shape as Unbuy: the type check, then extension data only.
		/// </summary>
		private static void Write(Acme.Protoes.CF_Fight_WaitOp obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.CF_Fight_WaitOp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_WaitOp), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.CF_Fight_WaitOp Read(Acme.Protoes.CF_Fight_WaitOp obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					default:
					{
						// Any field received for WaitOp is kept as extension data, not discarded.
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_WaitOp(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.CF_Fight_WaitOp(), source);
			return obj;
		}
		private static void Write(Acme.Protoes.Character_ChaInfo obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.Character_ChaInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Character_ChaInfo), obj.GetType());
			// ChaId and ChaLv are both always written as varints, in field order 1 then 2, even
			// when they are zero.
			int field_ChaId = obj.ChaId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(field_ChaId, dest);
			int field_ChaLv = obj.ChaLv;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(field_ChaLv, dest);
			// Body parts are nested Character_PartSmr messages in repeated field 3, written by the
			// Character_PartSmr overload further down.
			System.Collections.Generic.List<Acme.Protoes.Character_PartSmr> list_PartSmrList = obj.PartSmrList;
			if (list_PartSmrList != null)
			{
				foreach (Acme.Protoes.Character_PartSmr item in list_PartSmrList)
				{
					// Each part gets its own field-3 header with wire type String because it is a
					// length-delimited sub-message.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					var tmp = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					{
						Write(item, dest);
						ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
					}
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.Character_ChaInfo Read(Acme.Protoes.Character_ChaInfo obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Character_ChaInfo(), source);
						int tmp = source.ReadInt32();
						obj.ChaId = tmp;
						break;
					}
					case 2:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Character_ChaInfo(), source);
						int tmp = source.ReadInt32();
						obj.ChaLv = tmp;
						break;
					}
					case 3:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Character_ChaInfo(), source);
						System.Collections.Generic.List<Acme.Protoes.Character_PartSmr> list_PartSmrList = obj.PartSmrList; if (list_PartSmrList == null) list_PartSmrList = new System.Collections.Generic.List<Acme.Protoes.Character_PartSmr>();
						// Consecutive field-3 parts are read in one run. Each one is framed by
						// StartSubItem and EndSubItem around a Read call that starts from null.
						int fieldNumberToMatch = source.FieldNumber;
						do
						{
							var tmp = ProtoBuf.ProtoReader.StartSubItem(source);
							// The Character_PartSmr Read overload below fills the part from the
							// bytes inside the current sub-item only.
							Acme.Protoes.Character_PartSmr item = Read((Acme.Protoes.Character_PartSmr)null, source);
							ProtoBuf.ProtoReader.EndSubItem(tmp, source);
							list_PartSmrList.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumberToMatch));
						break;
					}
					default:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Character_ChaInfo(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Character_ChaInfo(), source);
			return obj;
		}
		private static void Write(Acme.Protoes.Character_PartSmr obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.Character_PartSmr)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Character_PartSmr), obj.GetType());
			// SmrEid is a 64-bit varint and is always written. For example, 300 becomes 0xAC 0x02
			// after the 0x08 header, and a negative value takes the full ten varint bytes.
			long field_SmrEid = obj.SmrEid;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(field_SmrEid, dest);
			// IsHide follows in field 2 and is always written, even when false.
			bool field_IsHide = obj.IsHide;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(field_IsHide, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static Acme.Protoes.Character_PartSmr Read(Acme.Protoes.Character_PartSmr obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch(fieldNumber)
				{
					case 1:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Character_PartSmr(), source);
						// ReadInt64 must be used here to match the WriteInt64 in the writer. A
						// 32-bit read would fail for identifiers above the int range.
						long tmp = source.ReadInt64();
						obj.SmrEid = tmp;
						break;
					}
					case 2:
					{
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Character_PartSmr(), source);
						// IsHide is read as a boolean varint, mirroring the write.
						bool tmp = source.ReadBoolean();
						obj.IsHide = tmp;
						break;
					}
					default:
					{
						// Unknown fields in a part are retained on that part, so they are written
						// back inside its sub-item.
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Character_PartSmr(), source);
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			// A sub-item with no fields still yields a default part, so the caller's list never
			// receives null.
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Character_PartSmr(), source);
			return obj;
		}
	
	}
}
