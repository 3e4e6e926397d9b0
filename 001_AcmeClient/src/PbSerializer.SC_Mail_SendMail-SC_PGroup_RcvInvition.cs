/*
 * Reads and writes a set of server-to-client response messages in protobuf wire format, with a
 * Write and a Read overload for each message type on this partial TypeModel. Each Write rejects
 * derived instances, emits the known fields in field-number order, and then appends any unknown
 * fields that an earlier Read kept on the object. Each Read loops over field headers until the
 * reader reports the end, creates the object on the first field unless the caller passed one in,
 * and stores unrecognised field numbers as extension data so they survive a round trip. Nested
 * messages are framed with StartSubItem/EndSubItem around a call to the overload for the nested
 * type, so calls nest one message per level and each start must be matched by its end.
 */
namespace Acme.Client
{
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes ErrCode as field 1 (varint) and MailId as field 2 (length-delimited). ErrCode is
        /// written even when it is zero, so the encoded message always carries it. With ErrCode 0
        /// the output starts 0x08 0x00, because the header byte is (1 &lt;&lt; 3) | 0 = 8 for field
        /// 1 with wire type varint.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Mail_SendMail value, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. A derived instance could carry fields this method
            // does not write, so it is rejected with an exception rather than silently cut down to
            // the base fields.
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_Mail_SendMail)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Mail_SendMail), ((object)value).GetType());
            }

            int errCode = value.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);

            string mailId = value.MailId;
            // A null MailId writes nothing for field 2, and a reader then leaves MailId as it was.
            // An empty string is not null, so it is still written as header 0x12 ((2 << 3) | 2 =
            // 18) followed by a length byte of 0.
            if (mailId == null) {}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(mailId, writer);
            }


            // Written last, after the known fields. This re-emits the unknown fields that the
            // matching Read captured, so fields this code does not know pass through unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// The value argument may be null or an existing instance to merge into. Each field read
        /// overwrites the matching property, and properties whose fields are absent keep their
        /// current values. Fields may arrive in any order and may repeat; for a scalar field such
        /// as ErrCode the last occurrence wins.
        /// </summary>
        private static global::Acme.Protoes.SC_Mail_SendMail Read(global::Acme.Protoes.SC_Mail_SendMail value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            // ReadFieldHeader returns 0 at the end of the data. Inside a nested message it also
            // returns 0 at the boundary set by StartSubItem, which is what lets this same loop
            // serve both top-level and nested reads.
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    // The object is created lazily on the first field, so an instance supplied by
                    // the caller is merged into rather than replaced. NoteObject registers the new
                    // instance with the reader before any further data is read into it.
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Mail_SendMail();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // The wire value is a varint cast to 32 bits. A negative code arrives as a
                    // sign-extended 10-byte varint and comes back as the same negative int.
                    int errCode = reader.ReadInt32();
                    value.ErrCode = errCode;
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Mail_SendMail();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    string mailId = reader.ReadString();
                    // A null result leaves the existing MailId untouched, so a merge never clears
                    // a value that is already set.
                    if (mailId != null)
                    {
                        value.MailId = mailId;
                    }
                    continue;
                // Any field number other than 1 or 2 is kept on the object as extension data
                // instead of being dropped. The Write overload appends that data again on output.
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Mail_SendMail();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            // When the input holds no fields, for example zero bytes because every field was null
            // and ErrCode was not sent, a fresh default instance is still created. Read therefore
            // never returns null.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_Mail_SendMail();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Uses the same layout as SC_Mail_SendMail: ErrCode is always written as field 1, and
        /// MailId is written as field 2 only when it is non-null. Bytes produced by one of the two
        /// types therefore decode cleanly as the other.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Mail_UnlockMail value, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type guard. A subclass of SC_Mail_UnlockMail throws here instead of being
            // encoded with only its base fields.
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_Mail_UnlockMail)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Mail_UnlockMail), ((object)value).GetType());
            }

            int errCode = value.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);

            string mailId = value.MailId;
            if (mailId == null) {}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(mailId, writer);
            }


            // Appends unknown fields preserved by Read after the two known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Merges into value when it is non-null and otherwise builds a new instance. It reads
        /// field 1 into ErrCode and field 2 into MailId, and keeps every other field as extension
        /// data.
        /// </summary>
        private static global::Acme.Protoes.SC_Mail_UnlockMail Read(global::Acme.Protoes.SC_Mail_UnlockMail value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Mail_UnlockMail();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    int errCode = reader.ReadInt32();
                    value.ErrCode = errCode;
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Mail_UnlockMail();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    string mailId = reader.ReadString();
                    // Keeps the current MailId when the reader yields null.
                    if (mailId != null)
                    {
                        value.MailId = mailId;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Mail_UnlockMail();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            // Guarantees a non-null result even for an empty message.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_Mail_UnlockMail();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// This message defines only field 2, the nested ExtElem. Nothing is ever written under
        /// field 1.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Misc_GetExtElem value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_Misc_GetExtElem)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Misc_GetExtElem), ((object)value).GetType());
            }

            global::Acme.Protoes.Misc_ExtElemKeyVal extElem = value.ExtElem;
            // A null ExtElem writes no header and no length, so the field is absent from the
            // output rather than present as an empty message.
            if (extElem == null) {}
            else
            {
                // Header byte 0x12 ((2 << 3) | 2): field 2 with wire type length-delimited.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem begins the length-prefixed block and returns a token. EndSubItem
                // with that same token closes it once the nested Write has finished. Each pair
                // must surround exactly one nested message, or the length and everything after it
                // are wrong.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(extElem, writer);
                // Hands off to the Write overload for Misc_ExtElemKeyVal, which encodes the nested
                // fields inside the block.
                Write(extElem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }


            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Only field 2 is recognised. A field 1, if one arrives, goes through the default branch
        /// into extension data and is written back out unchanged.
        /// </summary>
        private static global::Acme.Protoes.SC_Misc_GetExtElem Read(global::Acme.Protoes.SC_Misc_GetExtElem value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 2:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Misc_GetExtElem();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // The current ExtElem is passed into the nested Read, so a second occurrence
                    // of field 2 merges into the same object instead of replacing it. This is the
                    // protobuf rule for a singular message field that appears twice.
                    global::Acme.Protoes.Misc_ExtElemKeyVal current = value.ExtElem;
                    // Limits the nested Read to this field's length prefix. The inner loop stops
                    // at that boundary, and EndSubItem then resumes the outer message.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Acme.Protoes.Misc_ExtElemKeyVal result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::Acme.Protoes.Misc_ExtElemKeyVal extElem = result;
                    // The nested Read always returns an instance, so in practice this stores
                    // either the merged existing object or a new one.
                    if (extElem != null)
                    {
                        value.ExtElem = extElem;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Misc_GetExtElem();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Unknown fields of the outer message are kept here. Unknown fields inside
                    // ExtElem are handled by its own Read.
                    reader.AppendExtensionData(value);
                    continue;
            }

            if (value == null)
            {
                value = new global::Acme.Protoes.SC_Misc_GetExtElem();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Each element of ExtElemList is written as its own field-1 record. The elements are not
        /// packed together, because message elements cannot be packed in protobuf.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Misc_GetExtElemList value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_Misc_GetExtElemList)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Misc_GetExtElemList), ((object)value).GetType());
            }

            global::System.Collections.Generic.IList<global::Acme.Protoes.Misc_ExtElemKeyVal> list = value.ExtElemList;
            // A null list and an empty list both produce no output for field 1. A reader therefore
            // cannot tell them apart.
            if (list == null) {}
            else
            {
                // The count is read once before the loop. For a list of three elements this writes
                // three consecutive 0x0A headers, each followed by its own length prefix and
                // nested bytes.
                int count = list.Count;
                for (int i = 0; i < count; ++i)
                {
                    // Each item is encoded through the Misc_ExtElemKeyVal Write overload inside
                    // its own sub-item.
                    global::Acme.Protoes.Misc_ExtElemKeyVal item = list[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

            }


            // Extension data follows all list elements.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Elements of field 1 are added to ExtElemList one by one. Consecutive elements are
        /// consumed in a single pass of the inner do-while loop.
        /// </summary>
        private static global::Acme.Protoes.SC_Misc_GetExtElemList Read(global::Acme.Protoes.SC_Misc_GetExtElemList value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Misc_GetExtElemList();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    global::System.Collections.Generic.List<global::Acme.Protoes.Misc_ExtElemKeyVal> list = value.ExtElemList;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<global::Acme.Protoes.Misc_ExtElemKeyVal>();
                    }
                    // Remembers the field number so the inner loop can keep reading elements while
                    // the next header has the same number.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::Acme.Protoes.Misc_ExtElemKeyVal> target = list;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read into a new instance (null is passed), unlike the
                        // singular nested field in SC_Misc_GetExtElem, which merges into the
                        // current object.
                        global::Acme.Protoes.Misc_ExtElemKeyVal item = Read((global::Acme.Protoes.Misc_ExtElemKeyVal)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Misc_GetExtElemList();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Any field other than 1 is kept as extension data.
                    reader.AppendExtensionData(value);
                    continue;
            }

            // An empty payload still returns a new instance, not null.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_Misc_GetExtElemList();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Writes Ticks as field 1 using a 64-bit varint. A Ticks value of 300 encodes as 0x08 0xAC
        /// 0x02: the low seven bits 0x2C with the continuation bit set, then 300 &gt;&gt; 7 = 2. A
        /// negative Ticks always takes the full 10 varint bytes.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Misc_GetServerTime value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_Misc_GetServerTime)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Misc_GetServerTime), ((object)value).GetType());
            }

            // Written unconditionally, so a Ticks of 0 still appears on the wire as 0x08 0x00.
            long ticks = value.Ticks;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(ticks, writer);


            // Passes through unknown fields captured during Read.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads field 1 into Ticks; every other field number becomes extension data. If field 1
        /// appears more than once, the last value is kept.
        /// </summary>
        private static global::Acme.Protoes.SC_Misc_GetServerTime Read(global::Acme.Protoes.SC_Misc_GetServerTime value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Misc_GetServerTime();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Reads the full 64-bit varint, so values beyond the int range are not
                    // truncated.
                    long ticks = reader.ReadInt64();
                    value.Ticks = ticks;
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_Misc_GetServerTime();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            // Without any fields, a new instance is returned with Ticks at its default.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_Misc_GetServerTime();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// This message carries only ErrCode as field 1. For example, an ErrCode of -1 is written
        /// as 0x08 followed by nine 0xFF bytes and a final 0x01, because negative int32 values are
        /// sign-extended to 64 bits on the wire.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_PGroup_ApproveInvition value, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type guard, as in the other Write overloads.
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_PGroup_ApproveInvition)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_PGroup_ApproveInvition), ((object)value).GetType());
            }

            int errCode = value.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);


            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Merges ErrCode from field 1 into value, or into a new instance when value is null. Every
        /// other field is preserved as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_PGroup_ApproveInvition Read(global::Acme.Protoes.SC_PGroup_ApproveInvition value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_ApproveInvition();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    int errCode = reader.ReadInt32();
                    value.ErrCode = errCode;
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_ApproveInvition();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            // A message that carried no fields still produces a non-null object.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_PGroup_ApproveInvition();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Has the same single-field shape as SC_PGroup_ApproveInvition: ErrCode is always written
        /// as field 1, so even a success value of 0 costs two bytes.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_PGroup_CreatePGroup value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_PGroup_CreatePGroup)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_PGroup_CreatePGroup), ((object)value).GetType());
            }

            int errCode = value.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);


            // Unknown fields from an earlier Read are written after ErrCode.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads ErrCode from field 1, and the last occurrence wins. Unrecognised fields are kept
        /// as extension data, and an empty message still returns an instance.
        /// </summary>
        private static global::Acme.Protoes.SC_PGroup_CreatePGroup Read(global::Acme.Protoes.SC_PGroup_CreatePGroup value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_CreatePGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Stored directly, because an int field has no null case to guard against.
                    int errCode = reader.ReadInt32();
                    value.ErrCode = errCode;
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_CreatePGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            if (value == null)
            {
                value = new global::Acme.Protoes.SC_PGroup_CreatePGroup();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Writes only ErrCode as field 1. The encoding is byte-for-byte the same as the other
        /// ErrCode-only responses in this class, so the message type is not visible in the payload
        /// itself.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_PGroup_EnterPGroup value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_PGroup_EnterPGroup)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_PGroup_EnterPGroup), ((object)value).GetType());
            }

            int errCode = value.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);


            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Creates the object on the first field it sees, whatever that field is, then fills
        /// ErrCode from field 1. Any other field number goes into extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_PGroup_EnterPGroup Read(global::Acme.Protoes.SC_PGroup_EnterPGroup value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_EnterPGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    int errCode = reader.ReadInt32();
                    value.ErrCode = errCode;
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_EnterPGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            // Covers the case of no fields at all, so callers never receive null.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_PGroup_EnterPGroup();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Uses the same ErrCode-only layout as the other group responses: field 1 varint, then the
        /// preserved extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_PGroup_ExitPGroup value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_PGroup_ExitPGroup)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_PGroup_ExitPGroup), ((object)value).GetType());
            }

            int errCode = value.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);


            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads ErrCode from field 1. If the field is absent, ErrCode keeps its current value on a
        /// merged instance, or its default on a new one.
        /// </summary>
        private static global::Acme.Protoes.SC_PGroup_ExitPGroup Read(global::Acme.Protoes.SC_PGroup_ExitPGroup value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_ExitPGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    int errCode = reader.ReadInt32();
                    value.ErrCode = errCode;
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_ExitPGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Unknown fields are kept so that a later Write can emit them again.
                    reader.AppendExtensionData(value);
                    continue;
            }

            if (value == null)
            {
                value = new global::Acme.Protoes.SC_PGroup_ExitPGroup();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Writes ErrCode as field 1, then the nested PGroup as a length-delimited field 2 when it
        /// is non-null. A result that has only an error code therefore encodes to just the two
        /// bytes of field 1 when ErrCode is small and non-negative.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_PGroup_GetPGroup value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_PGroup_GetPGroup)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_PGroup_GetPGroup), ((object)value).GetType());
            }

            int errCode = value.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);

            global::Acme.Protoes.PGroup_PGroupData pGroup = value.PGroup;
            // A null PGroup writes no header for field 2, and a reader then leaves PGroup unset.
            if (pGroup == null) {}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // Opens the length-prefixed block for the nested group data. EndSubItem must
                // follow with the same token after the nested Write.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pGroup, writer);
                // Delegates the body to the PGroup_PGroupData Write overload, which may itself
                // nest further sub-items.
                Write(pGroup, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }


            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Field 1 sets ErrCode. Field 2 is read as a nested message merged into the current
        /// PGroup. Other fields become extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_PGroup_GetPGroup Read(global::Acme.Protoes.SC_PGroup_GetPGroup value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_GetPGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    int errCode = reader.ReadInt32();
                    value.ErrCode = errCode;
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_GetPGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Passing the existing PGroup into the nested Read makes repeated field-2
                    // blocks merge into one object. On a fresh instance this is whatever the
                    // constructor set.
                    global::Acme.Protoes.PGroup_PGroupData current = value.PGroup;
                    // Bounds the nested Read by the length prefix so that its loop stops at the
                    // end of the group data.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Acme.Protoes.PGroup_PGroupData result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::Acme.Protoes.PGroup_PGroupData pGroup = result;
                    // Assigns the merged or newly created group back to the outer message.
                    if (pGroup != null)
                    {
                        value.PGroup = pGroup;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_GetPGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            // Returns a new instance for an empty payload.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_PGroup_GetPGroup();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Another ErrCode-only response, encoded exactly like SC_PGroup_ApproveInvition.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_PGroup_InviteFriendToPGroup value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_PGroup_InviteFriendToPGroup)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_PGroup_InviteFriendToPGroup), ((object)value).GetType());
            }

            int errCode = value.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);


            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads ErrCode from field 1 into value, or into a new instance. All other field numbers
        /// are kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_PGroup_InviteFriendToPGroup Read(global::Acme.Protoes.SC_PGroup_InviteFriendToPGroup value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_InviteFriendToPGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    int errCode = reader.ReadInt32();
                    value.ErrCode = errCode;
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_InviteFriendToPGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            // Ensures a non-null result when the stream holds no fields.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_PGroup_InviteFriendToPGroup();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Unlike the ErrCode responses, this message has no error code. Its only field is
        /// ToFriendId, written as field 1 with wire type length-delimited (header 0x0A), and only
        /// when it is non-null.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_PGroup_InvitionIsRefused value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_PGroup_InvitionIsRefused)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_PGroup_InvitionIsRefused), ((object)value).GetType());
            }

            string toFriendId = value.ToFriendId;
            // With a null ToFriendId the known-field part of the output is empty, and only
            // extension data, if there is any, is written.
            if (toFriendId == null) {}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(toFriendId, writer);
            }


            // Re-emits unknown fields after the known field.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads field 1 as a string into ToFriendId. Any other field, including varint fields, is
        /// kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_PGroup_InvitionIsRefused Read(global::Acme.Protoes.SC_PGroup_InvitionIsRefused value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_InvitionIsRefused();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    string toFriendId = reader.ReadString();
                    // A null string never overwrites an existing ToFriendId.
                    if (toFriendId != null)
                    {
                        value.ToFriendId = toFriendId;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_InvitionIsRefused();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            // An empty message yields a new instance whose ToFriendId is left at its default.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_PGroup_InvitionIsRefused();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Has the same ErrCode-only encoding as the other group responses; field 1 is always
        /// present.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_PGroup_Match value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_PGroup_Match)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_PGroup_Match), ((object)value).GetType());
            }

            int errCode = value.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);


            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads ErrCode from field 1, keeps any other field as extension data, and merges into
        /// value when a value is supplied.
        /// </summary>
        private static global::Acme.Protoes.SC_PGroup_Match Read(global::Acme.Protoes.SC_PGroup_Match value, global::ProtoBuf.ProtoReader reader)
        {
	        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_Match();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    int errCode = reader.ReadInt32();
                    value.ErrCode = errCode;
                    continue;
                default:
                    if (value == null)
                    {
                        value = new global::Acme.Protoes.SC_PGroup_Match();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }

            // Never returns null, even for zero-length input.
            if (value == null)
            {
                value = new global::Acme.Protoes.SC_PGroup_Match();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }

            return value;
        }

        /// <summary>
        /// Writes FromFriendId as field 1 (header 0x0A) when it is non-null; nothing else is
        /// written apart from extension data. The layout matches SC_PGroup_InvitionIsRefused, with
        /// the other friend id in the same field slot.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_PGroup_RcvInvition value, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type guard; a derived type causes an exception.
            if (((object)value).GetType() != typeof(global::Acme.Protoes.SC_PGroup_RcvInvition)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_PGroup_RcvInvition), ((object)value).GetType());
            }

            string fromFriendId = value.FromFriendId;
            // A null FromFriendId is omitted entirely, while an empty string is written as 0x0A
            // 0x00.
            if (fromFriendId == null) {}
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(fromFriendId, writer);
            }


            // Appends unknown fields retained on the object, after FromFriendId.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
