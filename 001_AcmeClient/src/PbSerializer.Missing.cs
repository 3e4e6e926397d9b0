/*
 * Hand-written protobuf-net readers and writers for a set of game messages, overloaded on the
 * parameter type so each nested call binds at compile time to the overload for that field's type.
 * Message writers check the exact runtime type, write each known field as a header plus value in
 * ascending field order, frame nested messages with StartSubItem/EndSubItem around a recursive
 * Write, and end with the object's extension data. Message readers loop over headers until the
 * reader reports 0, create the object on first use, and keep unrecognised fields as extension
 * data. Enums cross the wire through explicit switches, so unlisted values throw.
 */
namespace Acme.Client
{
	// The Read and Write overloads that the dispatch (PbSerializer.Serialize.cs, .Deserialize.cs) and other parts
	// call and no other part holds, written from the ProtoMember numbers and types of the 002 classes.
	// Required fields are always written; optional ones only when not zero, false or null.
	public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Reads a message whose only known field, 1, is a nested message; a caller passing an
		/// existing instance gets it filled in place, and a caller passing null gets a new one.
		/// </summary>
		private static Acme.Protoes.FC_Fight_GetSeaterData Read(Acme.Protoes.FC_Fight_GetSeaterData obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; any positive value is the field number of the next record.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				// The instance is created only once a field actually arrives and is registered
				// with the reader through NoteObject, so every later field in this loop writes
				// into that one object.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_GetSeaterData(), source);
				switch (fieldNumber)
				{
					case 1:
						// StartSubItem reads the length prefix and bounds the reader, so the
						// nested Read sees a 0 header at the end of the sub-message instead of
						// running on into this message's remaining fields; EndSubItem with the
						// same token must follow to lift that bound.
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing the current SeaterData rather than null merges: if field 1
						// appears twice, the second record updates the instance built from the
						// first instead of replacing it, which is protobuf's rule for a singular
						// message field seen more than once.
						obj.SeaterData = Read(obj.SeaterData, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					// Field numbers with no case are stored on the object as extension data, and
					// the writers in this class put them back through AppendExtensionData, so
					// fields this code does not name survive a read followed by a write.
					default: source.AppendExtensionData(obj); break;
				}
			}
			// Reached only when the message had no fields at all, for example a zero-length
			// sub-item; the caller still gets a non-null default instance rather than null.
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_GetSeaterData(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes a seat id and a line-state enum as fields 1 and 2, both unconditionally, so a
		/// SeaterId of 0 is still sent as a two-byte record: one header byte and one zero byte.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_GetSeaterLineState obj, ProtoBuf.ProtoWriter dest)
		{
			// The exact-type comparison rejects derived types: an instance of any subclass throws
			// through ThrowUnexpectedSubtype instead of being written with only this type's
			// fields.
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_GetSeaterLineState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_GetSeaterLineState), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.SeaterId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			// The enum is mapped member by member to the fixed wire numbers 0 to 3 rather than
			// cast, so the numbers sent stay tied to these members whatever values the enum type
			// itself assigns.
			switch (obj.LineState)
			{
				case Acme.Protoes.Fight_SeaterLineState.LineState_Normal: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				case Acme.Protoes.Fight_SeaterLineState.LineState_OffLine: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				case Acme.Protoes.Fight_SeaterLineState.LineState_Surrender: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				case Acme.Protoes.Fight_SeaterLineState.LineState_IsEscape: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				// Any LineState outside the four named members, such as an integer cast to the
				// enum, throws here; the field-2 header has already gone to dest by then, so the
				// writer is left holding a partial record.
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.LineState); break;
			}
			// Extension data goes after the known fields, so unknown records read earlier are sent
			// back behind fields 1 and 2.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the counterpart of the writer above; fields may arrive in any order, and a
		/// repeated scalar field simply overwrites the earlier value, so two field-1 records
		/// carrying 5 then 7 leave SeaterId at 7.
		/// </summary>
		private static Acme.Protoes.FC_Fight_GetSeaterLineState Read(Acme.Protoes.FC_Fight_GetSeaterLineState obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_GetSeaterLineState(), source);
				switch (fieldNumber)
				{
					case 1: obj.SeaterId = source.ReadInt32(); break;
					case 2:
					{
						// The raw varint is read first and only then translated, so the exception
						// below can report the exact number that failed to match.
						int wireValue = source.ReadInt32();
						switch (wireValue)
						{
							case 0: obj.LineState = Acme.Protoes.Fight_SeaterLineState.LineState_Normal; break;
							case 1: obj.LineState = Acme.Protoes.Fight_SeaterLineState.LineState_OffLine; break;
							case 2: obj.LineState = Acme.Protoes.Fight_SeaterLineState.LineState_Surrender; break;
							case 3: obj.LineState = Acme.Protoes.Fight_SeaterLineState.LineState_IsEscape; break;
							// A wire value of 4 or more, or a negative one, has no case and throws
							// through the reader instead of storing an unnamed enum value.
							default: source.ThrowEnumException(typeof(Acme.Protoes.Fight_SeaterLineState), wireValue); break;
						}
						break;
					}
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_GetSeaterLineState(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes a card-play reply: ErrCode and SeatId are always sent, CardEid only when
		/// non-null, then every ArgDict entry as its own field-4 nested message.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_HandFCard obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_HandFCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_HandFCard), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// ErrCode is an int32 varint, so a negative code such as -1 takes ten bytes on the
			// wire, because protobuf sign-extends negative int32 varints to 64 bits.
			ProtoBuf.ProtoWriter.WriteInt32(obj.ErrCode, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.SeatId, dest);
			// Null skips field 3 entirely, but an empty string is not null and is still written as
			// a header plus a zero length, so the two cases read back differently.
			if (obj.CardEid != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj.CardEid, dest);
			}
			// ArgDict must be a non-null collection here; the list is not packed, so each KeyVal
			// gets its own header, and an empty list writes nothing, which on the wire looks the
			// same as an absent field.
			foreach (Acme.Protoes.KeyVal item in obj.ArgDict)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				// StartSubItem reserves the length prefix before the nested Write and EndSubItem
				// fills it in afterwards, so the token from one must reach the other, with nothing
				// written to dest outside the pair for this item.
				var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the HandFCard reply; ArgDict is only appended to, never assigned, so the object
		/// must already hold a list, and entries present on a passed-in object stay in front of the
		/// decoded ones.
		/// </summary>
		private static Acme.Protoes.FC_Fight_HandFCard Read(Acme.Protoes.FC_Fight_HandFCard obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_HandFCard(), source);
				switch (fieldNumber)
				{
					case 1: obj.ErrCode = source.ReadInt32(); break;
					case 2: obj.SeatId = source.ReadInt32(); break;
					case 3: obj.CardEid = source.ReadString(); break;
					case 4:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each field-4 record builds a fresh KeyVal from null and adds it, so
						// three such records give three list entries in the order they appear on
						// the wire.
						obj.ArgDict.Add(Read((Acme.Protoes.KeyVal)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_HandFCard(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes an HP change: fields 1 to 5 go out every time and fields 6 to 10 only when they
		/// carry a non-default value, so a plain change with none of the extras costs exactly five
		/// records.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_HpChanged obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_HpChanged)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_HpChanged), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.SeatId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.PreHp, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.CurHp, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.MaxHp, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			// The wire numbers skip 8 to 10: members up to LiaoYuanTianHuo map to 0 to 7 and
			// DieToReset onward map to 11 to 19, so Reason = DieToReset writes 11, which the
			// reader turns back into DieToReset.
			switch (obj.Reason)
			{
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.None: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.BeHurt: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Passivity: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Xian4Jing3: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.ResetHp: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.PassEndArea: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.FanJi: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.LiaoYuanTianHuo: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.DieToReset: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_12: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_13: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_14: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_15: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_16: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_17: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_18: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_19: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.Reason); break;
			}
			// When AddiHp is 0 nothing is written, so a reader leaves the property at whatever its
			// target object already holds; a round trip of 0 therefore relies on that starting
			// value being 0.
			if (obj.AddiHp != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.AddiHp, dest);
			}
			if (obj.HurtAtt != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.HurtAtt, dest);
			}
			// IsCrit is only sent when true; false produces no field-8 record at all.
			if (obj.IsCrit)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(obj.IsCrit, dest);
			}
			if (obj.HurtCardTid != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.HurtCardTid, dest);
			}
			if (obj.SkillId != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj.SkillId, dest);
			}
			// The trailing extension data follows field 10, after every optional field that was
			// written.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the HP change; optional fields 6 to 10 keep their prior values when absent, which
		/// matters when an existing object is passed in rather than null.
		/// </summary>
		private static Acme.Protoes.FC_Fight_HpChanged Read(Acme.Protoes.FC_Fight_HpChanged obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_HpChanged(), source);
				switch (fieldNumber)
				{
					case 1: obj.SeatId = source.ReadInt32(); break;
					case 2: obj.PreHp = source.ReadInt32(); break;
					case 3: obj.CurHp = source.ReadInt32(); break;
					case 4: obj.MaxHp = source.ReadInt32(); break;
					case 5:
					{
						// Reason is read as a raw int and mapped through the same table the writer
						// uses, so both sides must change together if a code is added.
						int wireValue = source.ReadInt32();
						switch (wireValue)
						{
							case 0: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.None; break;
							case 1: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.BeHurt; break;
							case 2: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Passivity; break;
							case 3: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Xian4Jing3; break;
							case 4: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.ResetHp; break;
							case 5: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.PassEndArea; break;
							case 6: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.FanJi; break;
							case 7: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.LiaoYuanTianHuo; break;
							// There are no cases for 8, 9 or 10, so those wire values fall to the
							// default and throw even though they lie between listed codes.
							case 11: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.DieToReset; break;
							case 12: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_12; break;
							case 13: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_13; break;
							case 14: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_14; break;
							case 15: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_15; break;
							case 16: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_16; break;
							case 17: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_17; break;
							case 18: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_18; break;
							case 19: obj.Reason = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_19; break;
							// Values above 19, and any negative value, throw here as well.
							default: source.ThrowEnumException(typeof(Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason), wireValue); break;
						}
						break;
					}
					case 6: obj.AddiHp = source.ReadInt32(); break;
					case 7: obj.HurtAtt = source.ReadInt32(); break;
					case 8: obj.IsCrit = source.ReadBoolean(); break;
					case 9: obj.HurtCardTid = source.ReadInt32(); break;
					case 10: obj.SkillId = source.ReadInt32(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_HpChanged(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes a bare Reason as field 1 with no surrounding message and no extension data, using
		/// the same table as the message writer; FanJi, for example, produces the field-1 varint
		/// header followed by the varint 6.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason value, ProtoBuf.ProtoWriter dest)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (value)
			{
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.None: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.BeHurt: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Passivity: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Xian4Jing3: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.ResetHp: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.PassEndArea: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.FanJi: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.LiaoYuanTianHuo: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.DieToReset: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_12: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_13: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_14: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_15: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_16: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_17: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_18: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_19: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
			}
		}
		
		/// <summary>
		/// Translates one Reason varint without reading a header of its own, so the reader must
		/// already be on the value. The incoming value is overwritten by every matching case and a
		/// non-matching one throws, so the argument never comes back unchanged.
		/// </summary>
		private static Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason Read(Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason value, ProtoBuf.ProtoReader source)
		{
			int wireValue = source.ReadInt32();
			switch (wireValue)
			{
				case 0: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.None; break;
				case 1: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.BeHurt; break;
				case 2: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Passivity; break;
				case 3: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Xian4Jing3; break;
				case 4: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.ResetHp; break;
				case 5: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.PassEndArea; break;
				case 6: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.FanJi; break;
				case 7: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.LiaoYuanTianHuo; break;
				case 11: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.DieToReset; break;
				case 12: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_12; break;
				case 13: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_13; break;
				case 14: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_14; break;
				case 15: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_15; break;
				case 16: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_16; break;
				case 17: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_17; break;
				case 18: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_18; break;
				case 19: value = Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Other_19; break;
				default: source.ThrowEnumException(typeof(Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason), wireValue); break;
			}
			return value;
		}
		
		/// <summary>
		/// Writes a buff removal as seat id and buff id, both unconditionally, so a BuffId of 0 is
		/// still sent.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_LoseBuff obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_LoseBuff)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_LoseBuff), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.SeatId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.BuffId, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the two ids; anything other than fields 1 and 2 is kept as extension data.
		/// </summary>
		private static Acme.Protoes.FC_Fight_LoseBuff Read(Acme.Protoes.FC_Fight_LoseBuff obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_LoseBuff(), source);
				switch (fieldNumber)
				{
					case 1: obj.SeatId = source.ReadInt32(); break;
					case 2: obj.BuffId = source.ReadInt32(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_LoseBuff(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes the seat id always and AreaLoc as a length-delimited string only when it is
		/// non-null.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_LoseBuildingArea obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_LoseBuildingArea)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_LoseBuildingArea), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.SeatId, dest);
			if (obj.AreaLoc != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj.AreaLoc, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Field 2 assigns the string directly, so a repeated field 2 keeps only the last string
		/// read.
		/// </summary>
		private static Acme.Protoes.FC_Fight_LoseBuildingArea Read(Acme.Protoes.FC_Fight_LoseBuildingArea obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_LoseBuildingArea(), source);
				switch (fieldNumber)
				{
					case 1: obj.SeatId = source.ReadInt32(); break;
					case 2: obj.AreaLoc = source.ReadString(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_LoseBuildingArea(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes the seat id and then each EntityIdList entry as a separate field-2 string record;
		/// EntityIdList must not be null, and an empty list adds nothing after field 1.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_LoseCards obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_LoseCards)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_LoseCards), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.SeatId, dest);
			foreach (System.String item in obj.EntityIdList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(item, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the seat id and the id list; EntityIdList must already exist, since it is only
		/// appended to.
		/// </summary>
		private static Acme.Protoes.FC_Fight_LoseCards Read(Acme.Protoes.FC_Fight_LoseCards obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_LoseCards(), source);
				switch (fieldNumber)
				{
					case 1: obj.SeatId = source.ReadInt32(); break;
					// Each field-2 record adds one string, so two such records give two entries in
					// wire order.
					case 2: obj.EntityIdList.Add(source.ReadString()); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_LoseCards(), source);
			return obj;
		}
		
		/// <summary>
		/// A single int32 written unconditionally as field 1, then extension data.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_MaxTurnChanged obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_MaxTurnChanged)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_MaxTurnChanged), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.MaxTurnCnt, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads MaxTurnCnt; an empty body returns a new instance with MaxTurnCnt left at the value
		/// its constructor gave it.
		/// </summary>
		private static Acme.Protoes.FC_Fight_MaxTurnChanged Read(Acme.Protoes.FC_Fight_MaxTurnChanged obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_MaxTurnChanged(), source);
				switch (fieldNumber)
				{
					case 1: obj.MaxTurnCnt = source.ReadInt32(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_MaxTurnChanged(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes SeaterId as field 1 even when it is 0.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_NothingInBar obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_NothingInBar)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_NothingInBar), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.SeaterId, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the one known field; every other field number goes to extension data.
		/// </summary>
		private static Acme.Protoes.FC_Fight_NothingInBar Read(Acme.Protoes.FC_Fight_NothingInBar obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_NothingInBar(), source);
				switch (fieldNumber)
				{
					case 1: obj.SeaterId = source.ReadInt32(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_NothingInBar(), source);
			return obj;
		}
		
		/// <summary>
		/// All three fields are written every time, including IsTriggered when false, so the bool
		/// always costs a header plus one byte.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_Noti_Buff obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_Noti_Buff)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_Noti_Buff), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.SeatId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.BuffId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.IsTriggered, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// ReadBoolean decodes the varint WriteBoolean produces; the three fields may arrive in any
		/// order.
		/// </summary>
		private static Acme.Protoes.FC_Fight_Noti_Buff Read(Acme.Protoes.FC_Fight_Noti_Buff obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_Noti_Buff(), source);
				switch (fieldNumber)
				{
					case 1: obj.SeatId = source.ReadInt32(); break;
					case 2: obj.BuffId = source.ReadInt32(); break;
					case 3: obj.IsTriggered = source.ReadBoolean(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_Noti_Buff(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes a card notification: field 1 always, nested CardData when present, IsTriggered
		/// always, then nested SelectedCardData when present, keeping ascending field order.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_Noti_Card obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_Noti_Card)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_Noti_Card), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.SeatId, dest);
			if (obj.CardData != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// Each nested message gets its own token, so the two sub-items are framed
				// independently and a null in one leaves the other untouched.
				var token = ProtoBuf.ProtoWriter.StartSubItem(obj.CardData, dest);
				Write(obj.CardData, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.IsTriggered, dest);
			if (obj.SelectedCardData != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(obj.SelectedCardData, dest);
				Write(obj.SelectedCardData, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the card notification; both nested messages merge into whatever instances the
		/// object already holds.
		/// </summary>
		private static Acme.Protoes.FC_Fight_Noti_Card Read(Acme.Protoes.FC_Fight_Noti_Card obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_Noti_Card(), source);
				switch (fieldNumber)
				{
					case 1: obj.SeatId = source.ReadInt32(); break;
					case 2:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing obj.CardData lets a second field-2 record update the instance
						// from the first instead of replacing it.
						obj.CardData = Read(obj.CardData, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					case 3: obj.IsTriggered = source.ReadBoolean(); break;
					case 4:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// SelectedCardData under field 4 follows the same merge rule as field 2.
						obj.SelectedCardData = Read(obj.SelectedCardData, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.FC_Fight_Noti_Card(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes a payment notice as fields 1, 2, 3 and 5, all unconditionally; no field 4 is
		/// produced.
		/// </summary>
		private static void Write(Acme.Protoes.FC_Fight_Noti_NeedPay obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_Noti_NeedPay)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_Noti_NeedPay), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.PayerSid, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.IncomerSid, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.Cash, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			// Reasons map to sparse wire codes in bands: 0, 11 to 16, 21 to 22, 31 to 35, 37 to 39
			// and 51 to 60, with no code 36; for example, Pay_RoadToll goes out as 31.
			switch (obj.Reason)
			{
				case Acme.Protoes.Fight_PayReason.Pay_Unkown: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_LuckyCard: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_BigLuckyCard: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_UnluckyCard: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_BigUnluckyCard: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_LueDuoCard: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_JiaoShuiCard: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_PassStartBuilding: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_ExploreBuilding: ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_RoadToll: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_BuyArea: ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_BuyBuildings: ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_SellAreasAndBuildings: ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_Broken: ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_Steel: ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_MedicalFee: ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_PKDegree: ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_IncomeTax: ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_LandTax: ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_Steel_ZhenJi: ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_AirBoxBuilding_Gold: ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_Steel_TuTanShengLing: ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_56: ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_57: ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_58: ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_59: ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_60: ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
				// Any Reason outside the listed members throws after the field-5 header has
				// already been written.
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.Reason); break;
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads a bare match-status varint with no header of its own, through a contiguous table
		/// running from 0 for MachStatus_None up to 11 for MachStatus_End.
		/// </summary>
		private static Acme.Protoes.GMatch_MachStatus Read(Acme.Protoes.GMatch_MachStatus value, ProtoBuf.ProtoReader source)
		{
			int wireValue = source.ReadInt32();
			switch (wireValue)
			{
				case 0: value = Acme.Protoes.GMatch_MachStatus.MachStatus_None; break;
				case 1: value = Acme.Protoes.GMatch_MachStatus.MachStatus_Register; break;
				case 2: value = Acme.Protoes.GMatch_MachStatus.MachStatus_Bet; break;
				case 3: value = Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_1; break;
				case 4: value = Acme.Protoes.GMatch_MachStatus.MachStatus_Match_1; break;
				case 5: value = Acme.Protoes.GMatch_MachStatus.MachStatus_Match_1_Settle; break;
				case 6: value = Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_2; break;
				case 7: value = Acme.Protoes.GMatch_MachStatus.MachStatus_Match_2; break;
				case 8: value = Acme.Protoes.GMatch_MachStatus.MachStatus_Match_2_Settle; break;
				case 9: value = Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_Final; break;
				case 10: value = Acme.Protoes.GMatch_MachStatus.MachStatus_Match_Final; break;
				case 11: value = Acme.Protoes.GMatch_MachStatus.MachStatus_End; break;
				// 12 or more, or any negative number, throws instead of producing an unnamed
				// status.
				default: source.ThrowEnumException(typeof(Acme.Protoes.GMatch_MachStatus), wireValue); break;
			}
			return value;
		}
		
		/// <summary>
		/// Writes a match player: PlayerData nested as field 1 when present, the three rankings as
		/// fields 2 to 4 always, and BetRate as field 5 always.
		/// </summary>
		private static void Write(Acme.Protoes.GMatch_PbPlayer obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.GMatch_PbPlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.GMatch_PbPlayer), obj.GetType());
			if (obj.PlayerData != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(obj.PlayerData, dest);
				Write(obj.PlayerData, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.DeskRanking_1, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.DeskRanking_2, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.DeskRanking_3, dest);
			// BetRate uses Fixed64, so the double goes out as eight raw little-endian bytes
			// instead of a varint, and the reader must decode it with ReadDouble.
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed64, dest);
			ProtoBuf.ProtoWriter.WriteDouble(obj.BetRate, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the match player; field 1 merges into any PlayerData already on the object.
		/// </summary>
		private static Acme.Protoes.GMatch_PbPlayer Read(Acme.Protoes.GMatch_PbPlayer obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GMatch_PbPlayer(), source);
				switch (fieldNumber)
				{
					case 1:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						obj.PlayerData = Read(obj.PlayerData, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					case 2: obj.DeskRanking_1 = source.ReadInt32(); break;
					case 3: obj.DeskRanking_2 = source.ReadInt32(); break;
					case 4: obj.DeskRanking_3 = source.ReadInt32(); break;
					// ReadDouble matches the Fixed64 encoding the writer uses for field 5.
					case 5: obj.BetRate = source.ReadDouble(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GMatch_PbPlayer(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes two HP values, two int64 times and MyHurt as fields 1 to 5 unconditionally, then
		/// HurterRank, BigHurter_Yestoday and Killers_Yestoday as nested fields 6 to 8.
		/// </summary>
		private static void Write(Acme.Protoes.GNianShou_Data obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.GNianShou_Data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.GNianShou_Data), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.Hp, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.MaxHp, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			// Int64 values are written as varints, so small times stay short while values near the
			// int64 limits take up to ten bytes.
			ProtoBuf.ProtoWriter.WriteInt64(obj.FromTime, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(obj.ToTime, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.MyHurt, dest);
			// Each HurterRank entry is its own field-6 nested message; the list must be non-null,
			// and an empty list writes nothing.
			foreach (Acme.Protoes.GNianShou_PlayerData item in obj.HurterRank)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// Field 7 appears only when BigHurter_Yestoday is non-null.
			if (obj.BigHurter_Yestoday != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(obj.BigHurter_Yestoday, dest);
				Write(obj.BigHurter_Yestoday, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// Killers_Yestoday entries follow as field-8 nested messages after field 7, which
			// keeps the fields in ascending order.
			foreach (Acme.Protoes.Global_SimplePlayerData item in obj.Killers_Yestoday)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the data; both lists are only appended to, so they must already exist on the
		/// object, and a passed-in object keeps its earlier entries in front.
		/// </summary>
		private static Acme.Protoes.GNianShou_Data Read(Acme.Protoes.GNianShou_Data obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GNianShou_Data(), source);
				switch (fieldNumber)
				{
					case 1: obj.Hp = source.ReadInt32(); break;
					case 2: obj.MaxHp = source.ReadInt32(); break;
					case 3: obj.FromTime = source.ReadInt64(); break;
					case 4: obj.ToTime = source.ReadInt64(); break;
					case 5: obj.MyHurt = source.ReadInt32(); break;
					case 6:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// A fresh GNianShou_PlayerData is built for each field-6 record and added
						// in wire order.
						obj.HurterRank.Add(Read((Acme.Protoes.GNianShou_PlayerData)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					case 7:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// The single nested field 7 merges into any existing BigHurter_Yestoday.
						obj.BigHurter_Yestoday = Read(obj.BigHurter_Yestoday, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					case 8:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each field-8 record becomes a new Global_SimplePlayerData appended to
						// Killers_Yestoday.
						obj.Killers_Yestoday.Add(Read((Acme.Protoes.Global_SimplePlayerData)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GNianShou_Data(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes nested PlayerData as field 1 when it is present, then HurtNum always as field 2.
		/// </summary>
		private static void Write(Acme.Protoes.GNianShou_PlayerData obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.GNianShou_PlayerData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.GNianShou_PlayerData), obj.GetType());
			if (obj.PlayerData != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(obj.PlayerData, dest);
				Write(obj.PlayerData, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.HurtNum, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the pair; field 1 merges into an existing PlayerData rather than replacing it.
		/// </summary>
		private static Acme.Protoes.GNianShou_PlayerData Read(Acme.Protoes.GNianShou_PlayerData obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GNianShou_PlayerData(), source);
				switch (fieldNumber)
				{
					case 1:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						obj.PlayerData = Read(obj.PlayerData, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					case 2: obj.HurtNum = source.ReadInt32(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GNianShou_PlayerData(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes AreaId always and BuildingData as a nested field 2 only when it is non-null.
		/// </summary>
		private static void Write(Acme.Protoes.Hometown_AreaData obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.Hometown_AreaData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Hometown_AreaData), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.AreaId, dest);
			if (obj.BuildingData != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(obj.BuildingData, dest);
				Write(obj.BuildingData, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads an area; when field 2 is missing, BuildingData stays as the object had it.
		/// </summary>
		private static Acme.Protoes.Hometown_AreaData Read(Acme.Protoes.Hometown_AreaData obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Hometown_AreaData(), source);
				switch (fieldNumber)
				{
					case 1: obj.AreaId = source.ReadInt32(); break;
					case 2:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						obj.BuildingData = Read(obj.BuildingData, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Hometown_AreaData(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes three unconditional fields; LastCollectTime goes out as an int64 varint.
		/// </summary>
		private static void Write(Acme.Protoes.Hometown_BuildingData obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.Hometown_BuildingData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Hometown_BuildingData), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.BuildingId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.Level, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(obj.LastCollectTime, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the three fields; any that are missing keep the object's existing values.
		/// </summary>
		private static Acme.Protoes.Hometown_BuildingData Read(Acme.Protoes.Hometown_BuildingData obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Hometown_BuildingData(), source);
				switch (fieldNumber)
				{
					case 1: obj.BuildingId = source.ReadInt32(); break;
					case 2: obj.Level = source.ReadInt32(); break;
					case 3: obj.LastCollectTime = source.ReadInt64(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Hometown_BuildingData(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes fields 1, 3, 4 and 5 and never field 2; GiveItemArray goes out as one string
		/// record, not a repeated field.
		/// </summary>
		private static void Write(Acme.Protoes.Hometown_GiveGiftRec obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.Hometown_GiveGiftRec)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Hometown_GiveGiftRec), obj.GetType());
			if (obj.FromPlayerData != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(obj.FromPlayerData, dest);
				Write(obj.FromPlayerData, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			if (obj.GiveItemArray != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj.GiveItemArray, dest);
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(obj.GiveTime, dest);
			if (obj.GiveType != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj.GiveType, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the gift record; a field-2 record has no case, so it lands in extension data and
		/// goes back out through AppendExtensionData when the object is written again.
		/// </summary>
		private static Acme.Protoes.Hometown_GiveGiftRec Read(Acme.Protoes.Hometown_GiveGiftRec obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Hometown_GiveGiftRec(), source);
				switch (fieldNumber)
				{
					case 1:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						obj.FromPlayerData = Read(obj.FromPlayerData, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					case 3: obj.GiveItemArray = source.ReadString(); break;
					case 4: obj.GiveTime = source.ReadInt64(); break;
					case 5: obj.GiveType = source.ReadString(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Hometown_GiveGiftRec(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes PlayerData as field 1 when present, each AreaDataList entry as a field-3 nested
		/// message, then League as field 5 always; fields 2 and 4 are not produced.
		/// </summary>
		private static void Write(Acme.Protoes.Hometown_HometownData obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.Hometown_HometownData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Hometown_HometownData), obj.GetType());
			if (obj.PlayerData != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(obj.PlayerData, dest);
				Write(obj.PlayerData, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// AreaDataList must be non-null, and its entries go out in the list's enumeration
			// order.
			foreach (Acme.Protoes.Hometown_AreaData item in obj.AreaDataList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.League, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads a reply whose only known field is ErrCode; a reply with no fields yields a new
		/// object whose ErrCode keeps its constructor value.
		/// </summary>
		private static Acme.Protoes.SC_Character_CopyPartSmrs Read(Acme.Protoes.SC_Character_CopyPartSmrs obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_CopyPartSmrs(), source);
				switch (fieldNumber)
				{
					case 1: obj.ErrCode = source.ReadInt32(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_CopyPartSmrs(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes ErrCode always and nested Cha as field 2 only when it is non-null.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Character_GetCha obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.SC_Character_GetCha)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Character_GetCha), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ErrCode, dest);
			if (obj.Cha != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(obj.Cha, dest);
				Write(obj.Cha, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the reply; field 2 merges into any Cha already present.
		/// </summary>
		private static Acme.Protoes.SC_Character_GetCha Read(Acme.Protoes.SC_Character_GetCha obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_GetCha(), source);
				switch (fieldNumber)
				{
					case 1: obj.ErrCode = source.ReadInt32(); break;
					case 2:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						obj.Cha = Read(obj.Cha, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_GetCha(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes ErrCode, then each ChaList entry as a field-2 nested message; ChaList must be
		/// non-null.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Character_GetUnlockedChas obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.SC_Character_GetUnlockedChas)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Character_GetUnlockedChas), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ErrCode, dest);
			foreach (Acme.Protoes.Character_ChaInfo item in obj.ChaList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the reply; ChaList must already exist, since it is only appended to.
		/// </summary>
		private static Acme.Protoes.SC_Character_GetUnlockedChas Read(Acme.Protoes.SC_Character_GetUnlockedChas obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_GetUnlockedChas(), source);
				switch (fieldNumber)
				{
					case 1: obj.ErrCode = source.ReadInt32(); break;
					case 2:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each field-2 record appends a new Character_ChaInfo, decoded from null,
						// in wire order.
						obj.ChaList.Add(Read((Acme.Protoes.Character_ChaInfo)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_GetUnlockedChas(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes only field 2, with no ErrCode; with an empty ChaList the body holds nothing but
		/// extension data, possibly nothing at all.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Character_NewChas obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.SC_Character_NewChas)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Character_NewChas), obj.GetType());
			foreach (Acme.Protoes.Character_ChaInfo item in obj.ChaList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads only field 2; a field-1 record here falls to extension data.
		/// </summary>
		private static Acme.Protoes.SC_Character_NewChas Read(Acme.Protoes.SC_Character_NewChas obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_NewChas(), source);
				switch (fieldNumber)
				{
					case 2:
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						obj.ChaList.Add(Read((Acme.Protoes.Character_ChaInfo)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_NewChas(), source);
			return obj;
		}
		
		/// <summary>
		/// All four fields are written unconditionally, including IsHide when it is false.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Character_SetSmrHideState obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.SC_Character_SetSmrHideState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Character_SetSmrHideState), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ErrCode, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ChaId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.Part, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.IsHide, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the four fields; IsHide uses ReadBoolean to match WriteBoolean.
		/// </summary>
		private static Acme.Protoes.SC_Character_SetSmrHideState Read(Acme.Protoes.SC_Character_SetSmrHideState obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_SetSmrHideState(), source);
				switch (fieldNumber)
				{
					case 1: obj.ErrCode = source.ReadInt32(); break;
					case 2: obj.ChaId = source.ReadInt32(); break;
					case 3: obj.Part = source.ReadInt32(); break;
					case 4: obj.IsHide = source.ReadBoolean(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_SetSmrHideState(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes fields 1, 2 and 4; no field 3 is produced, and UnwearedPartSmrId goes out as an
		/// int64 varint.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Character_UnwearPartSmr obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.SC_Character_UnwearPartSmr)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Character_UnwearPartSmr), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ErrCode, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ChaId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(obj.UnwearedPartSmrId, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the reply; a field-3 record has no case here and falls to extension data.
		/// </summary>
		private static Acme.Protoes.SC_Character_UnwearPartSmr Read(Acme.Protoes.SC_Character_UnwearPartSmr obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_UnwearPartSmr(), source);
				switch (fieldNumber)
				{
					case 1: obj.ErrCode = source.ReadInt32(); break;
					case 2: obj.ChaId = source.ReadInt32(); break;
					case 4: obj.UnwearedPartSmrId = source.ReadInt64(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_UnwearPartSmr(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes ErrCode, ChaId and ToLv unconditionally as fields 1 to 3.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Character_Upgrade obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.SC_Character_Upgrade)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Character_Upgrade), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ErrCode, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ChaId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ToLv, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the three fields; a repeated field overwrites the earlier value.
		/// </summary>
		private static Acme.Protoes.SC_Character_Upgrade Read(Acme.Protoes.SC_Character_Upgrade obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_Upgrade(), source);
				switch (fieldNumber)
				{
					case 1: obj.ErrCode = source.ReadInt32(); break;
					case 2: obj.ChaId = source.ReadInt32(); break;
					case 3: obj.ToLv = source.ReadInt32(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_Upgrade(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes four unconditional fields, with the two part ids as int64 varints.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Character_WearPartSmr obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.SC_Character_WearPartSmr)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Character_WearPartSmr), obj.GetType());
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ErrCode, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(obj.ChaId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(obj.PartSmrId, dest);
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(obj.UnwearedPartSmrId, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the reply; fields 3 and 4 both use ReadInt64 to match the writer's encoding.
		/// </summary>
		private static Acme.Protoes.SC_Character_WearPartSmr Read(Acme.Protoes.SC_Character_WearPartSmr obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_WearPartSmr(), source);
				switch (fieldNumber)
				{
					case 1: obj.ErrCode = source.ReadInt32(); break;
					case 2: obj.ChaId = source.ReadInt32(); break;
					case 3: obj.PartSmrId = source.ReadInt64(); break;
					case 4: obj.UnwearedPartSmrId = source.ReadInt64(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Character_WearPartSmr(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes DefaultKey as field 1 only when it is non-null; a null key leaves a body holding
		/// only extension data, possibly empty.
		/// </summary>
		private static void Write(Acme.Protoes.SC_EquipCard_GetDefaultKey obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.SC_EquipCard_GetDefaultKey)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_EquipCard_GetDefaultKey), obj.GetType());
			if (obj.DefaultKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj.DefaultKey, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the key; an empty body returns a new instance with DefaultKey as the constructor
		/// left it.
		/// </summary>
		private static Acme.Protoes.SC_EquipCard_GetDefaultKey Read(Acme.Protoes.SC_EquipCard_GetDefaultKey obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_GetDefaultKey(), source);
				switch (fieldNumber)
				{
					case 1: obj.DefaultKey = source.ReadString(); break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_GetDefaultKey(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes DefaultKey when non-null, then each GroupDataList entry as a field-2 nested
		/// message; GroupDataList must be non-null.
		/// </summary>
		private static void Write(Acme.Protoes.SC_EquipCard_GetEquipCardPool obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Acme.Protoes.SC_EquipCard_GetEquipCardPool)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_EquipCard_GetEquipCardPool), obj.GetType());
			if (obj.DefaultKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj.DefaultKey, dest);
			}
			foreach (Acme.Protoes.EquipCard_EquipCardGroupData item in obj.GroupDataList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the pool; group entries are appended in wire order, so the list must already exist
		/// on the object.
		/// </summary>
		private static Acme.Protoes.SC_EquipCard_GetEquipCardPool Read(Acme.Protoes.SC_EquipCard_GetEquipCardPool obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			ProtoBuf.SubItemToken token;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_GetEquipCardPool(), source);
				switch (fieldNumber)
				{
					case 1: obj.DefaultKey = source.ReadString(); break;
					case 2:
						// Each group entry is bounded by its own sub-item, so the nested Read
						// stops at that entry's length and the loop resumes with the next header
						// of this message.
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						obj.GroupDataList.Add(Read((Acme.Protoes.EquipCard_EquipCardGroupData)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						break;
					default: source.AppendExtensionData(obj); break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_GetEquipCardPool(), source);
			return obj;
		}
	}
}
