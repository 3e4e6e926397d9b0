/*
 * Converts ten server-to-client message types between objects and the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, through one static Write and one static Read
 * overload per type. Each Write rejects derived types, emits its known fields in ascending
 * field-number order and ends with any unknown fields captured earlier. Each Read loops over field
 * headers, creates its target lazily on the first field, and returns a new default instance when
 * it was given null and the input holds no fields. Nested Mail_MailData values pass through the
 * Mail_MailData overloads of Write and Read inside length-prefixed sub-items, so those overloads
 * must match this layout. Unrecognized field numbers are stored as extension data, so a read
 * followed by a write carries them through unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client {
    public sealed partial class PbSerializer: TypeModel {
        /// <summary>
        /// Writes ErrCode as field 1 and Eid as field 2, both as varints and both every time, so
        /// zero values still appear on the wire. a must be non-null, because GetType is called on
        /// it before anything is written.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Lobby_UseCardSack a, ProtoWriter b) {
            // Only the exact declared type passes this check; for any derived type
            // ThrowUnexpectedSubtype aborts the write before any field of this message is
            // produced.
            if (typeof(Acme.Protoes.SC_Lobby_UseCardSack) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Lobby_UseCardSack), a.GetType());
            }
            int num1 = a.ErrCode;
            // The header must come before its value: field number 1 with the Variant wire type,
            // then the int32 payload. Reversing the two calls would produce a stream the reader
            // cannot parse.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
            long num2 = a.Eid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            // Eid is written with WriteInt64, so Read must use ReadInt64 for field 2 to get the
            // same 64-bit value back.
            ProtoWriter.WriteInt64(num2, b);
            // Re-emits the unknown fields that Read captured through AppendExtensionData, after
            // every known field of this message.
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Merges fields from the reader into a, or into a new instance when a is null. The loop
        /// ends when ReadFieldHeader returns 0, which marks the end of the message or of the
        /// current sub-item.
        /// </summary>
        private static Acme.Protoes.SC_Lobby_UseCardSack Read(Acme.Protoes.SC_Lobby_UseCardSack a, ProtoReader b) {
            int field;
            while ((field = b.ReadFieldHeader()) > 0) {
                switch (field) {
                    // Unknown field numbers land here; they are stored on the object rather than
                    // dropped, which is why the object has to exist before AppendExtensionData
                    // runs.
                    default: {
                            if (null == a) {
                                Acme.Protoes.SC_Lobby_UseCardSack c0 = new Acme.Protoes.SC_Lobby_UseCardSack();
                                // NoteObject registers the new instance with the reader right
                                // after construction, before any field value is read into it.
                                ProtoReader.NoteObject(c0, b);
                                a = c0;
                            }
                            // The raw bytes of the unrecognized field are kept with the object,
                            // where the Write overload's AppendExtensionData picks them up again.
                            b.AppendExtensionData(a);
                            continue;
                        }
                    case 1: {
                            if (null == a) {
                                Acme.Protoes.SC_Lobby_UseCardSack c1 = new Acme.Protoes.SC_Lobby_UseCardSack();
                                ProtoReader.NoteObject(c1, b);
                                a = c1;
                            }
                            // A repeated field 1 simply overwrites the earlier value, so the last
                            // ErrCode in the stream wins.
                            int num1 = b.ReadInt32();
                            a.ErrCode = num1;
                            continue;
                        }
                    case 2: {
                            if (null == a) {
                                Acme.Protoes.SC_Lobby_UseCardSack c2 = new Acme.Protoes.SC_Lobby_UseCardSack();
                                ProtoReader.NoteObject(c2, b);
                                a = c2;
                            }
                            long num2 = b.ReadInt64();
                            a.Eid = num2;
                            continue;
                        }
                }
            }
            // Reached with a still null only when the input had no fields: for an empty payload
            // ReadFieldHeader returns 0 at once, the loop body never runs, and a default instance
            // is returned here, so this method does not return null.
            if (null == a) {
                Acme.Protoes.SC_Lobby_UseCardSack c = new Acme.Protoes.SC_Lobby_UseCardSack();
                ProtoReader.NoteObject(c, b);
                a = c;
            }
            return a;
        }
        /// <summary>
        /// Writes ErrCode as field 1, then each MailIdList entry as its own field-2 string, so a
        /// list of three ids produces three field-2 records; a null list writes nothing for field
        /// 2.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Mail_ExtractAll a, ProtoWriter b) {
            if (typeof(Acme.Protoes.SC_Mail_ExtractAll) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Mail_ExtractAll), a.GetType());
            }
            int num = a.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            List<string> c = a.MailIdList;
            // A null list and an empty list produce the same bytes, so the reading side cannot
            // tell them apart.
            if (null != c) {
                List<string> list = c;
                foreach (string str in list) {
                    // Each element gets its own header; the strings are written one record each,
                    // not packed into a single block.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(str, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Same lazy-creation loop as the other readers; listing the default branch last in the
        /// switch does not change which case a field number matches.
        /// </summary>
        private static Acme.Protoes.SC_Mail_ExtractAll Read(Acme.Protoes.SC_Mail_ExtractAll a, ProtoReader b) {
            int field;
            while ((field = b.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                            if (null == a) {
                                Acme.Protoes.SC_Mail_ExtractAll c0 = new Acme.Protoes.SC_Mail_ExtractAll();
                                ProtoReader.NoteObject(c0, b);
                                a = c0;
                            }
                            // Field 1 is read as a 32-bit varint to match WriteInt32 on the write
                            // side; a later field 1 overwrites an earlier one.
                            int num1 = b.ReadInt32();
                            a.ErrCode = num1;
                            continue;
                        }
                    case 2: {
                            if (null == a) {
                                Acme.Protoes.SC_Mail_ExtractAll c1 = new Acme.Protoes.SC_Mail_ExtractAll();
                                ProtoReader.NoteObject(c1, b);
                                a = c1;
                            }
                            List<string> list = a.MailIdList;
                            if (null == list) {
                                List<string> c = new List<string>();
                                list = c;
                            }
                            // FieldNumber is the header just consumed. The do-while reads one
                            // string, then TryReadFieldHeader consumes the next header only if it
                            // is field 2 again; for ids x, y and z sent back to back, one pass
                            // through this case reads all three, and a different header is left
                            // for the outer ReadFieldHeader.
                            field = b.FieldNumber;
                            do {
                                list.Add(b.ReadString());
                            } while (b.TryReadFieldHeader(field));
                            continue;
                        }
                    default: {
                            if (null == a) {
                                Acme.Protoes.SC_Mail_ExtractAll c2 = new Acme.Protoes.SC_Mail_ExtractAll();
                                ProtoReader.NoteObject(c2, b);
                                a = c2;
                            }
                            // Any field other than 1 and 2 is kept as extension data, so it
                            // survives into the next Write of this object.
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            }
            if (null == a) {
                Acme.Protoes.SC_Mail_ExtractAll c = new Acme.Protoes.SC_Mail_ExtractAll();
                ProtoReader.NoteObject(c, b);
                a = c;
            }
            return a;
        }
        /// <summary>
        /// Writes ErrCode as field 1, and MailId as field 2 only when it is non-null, so a null id
        /// leaves field 2 out of the output entirely.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Mail_ExtractAttachment a, ProtoWriter b) {
            if (typeof(Acme.Protoes.SC_Mail_ExtractAttachment) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Mail_ExtractAttachment), a.GetType());
            }
            int num = a.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            // The getter is read once into a local, and that single value is both null-checked and
            // written.
            string str1 = a.MailId;
            string text1 = str1;
            if (null != text1) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(str1, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// The while(true) loop exits only through the else branch, when ReadFieldHeader returns 0;
        /// every case ends in continue to fetch the next header.
        /// </summary>
        private static Acme.Protoes.SC_Mail_ExtractAttachment Read(Acme.Protoes.SC_Mail_ExtractAttachment a, ProtoReader b) {
            while (true) {
                int field = b.ReadFieldHeader();
                if (field > 0) {
                    switch (field) {
                        default: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_ExtractAttachment c0 = new Acme.Protoes.SC_Mail_ExtractAttachment();
                                    ProtoReader.NoteObject(c0, b);
                                    a = c0;
                                }
                                b.AppendExtensionData(a);
                                continue;
                            }
                        case 1: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_ExtractAttachment c1 = new Acme.Protoes.SC_Mail_ExtractAttachment();
                                    ProtoReader.NoteObject(c1, b);
                                    a = c1;
                                }
                                // ErrCode from field 1 replaces any value already on a, including
                                // one set by a caller that passed an existing object in.
                                int num = b.ReadInt32();
                                a.ErrCode = num;
                                continue;
                            }
                        case 2: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_ExtractAttachment c2 = new Acme.Protoes.SC_Mail_ExtractAttachment();
                                    ProtoReader.NoteObject(c2, b);
                                    a = c2;
                                }
                                // A null string from the reader is not stored, so MailId keeps its
                                // previous value; otherwise the latest field 2 replaces it.
                                string str = b.ReadString();
                                string text = str;
                                if (null != text) {
                                    a.MailId = text;
                                }
                                continue;
                            }
                    }
                } else {
                    // With a null a and no fields in the input, this fallback hands back a default
                    // instance instead of null.
                    if (null == a) {
                        Acme.Protoes.SC_Mail_ExtractAttachment c = new Acme.Protoes.SC_Mail_ExtractAttachment();
                        ProtoReader.NoteObject(c, b);
                        a = c;
                    }
                    return a;
                }
            }
        }
        /// <summary>
        /// Writes ErrCode, then MailData as a nested message in field 2 with the String wire type,
        /// which protobuf uses for length-delimited payloads.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Mail_GetMailData a, ProtoWriter b) {
            if (typeof(Acme.Protoes.SC_Mail_GetMailData) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Mail_GetMailData), a.GetType());
            }
            int num = a.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            Acme.Protoes.Mail_MailData str1 = a.MailData;
            Acme.Protoes.Mail_MailData text1 = str1;
            // A null MailData omits field 2, so on reading MailData is left as it was.
            if (null != text1) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                // StartSubItem opens a length-prefixed frame and returns the token that EndSubItem
                // needs to close it; the Mail_MailData overload of Write fills the frame in
                // between. The three calls must stay paired in this order, or the length prefix no
                // longer matches the content.
                SubItemToken c = ProtoWriter.StartSubItem(str1, b);
                Write(str1, b);
                ProtoWriter.EndSubItem(c, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static Acme.Protoes.SC_Mail_GetMailData Read(Acme.Protoes.SC_Mail_GetMailData a, ProtoReader b) {
            while (true) {
                int field = b.ReadFieldHeader();
                if (field > 0) {
                    switch (field) {
                        default: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailData c0 = new Acme.Protoes.SC_Mail_GetMailData();
                                    ProtoReader.NoteObject(c0, b);
                                    a = c0;
                                }
                                b.AppendExtensionData(a);
                                continue;
                            }
                        case 1: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailData c1 = new Acme.Protoes.SC_Mail_GetMailData();
                                    ProtoReader.NoteObject(c1, b);
                                    a = c1;
                                }
                                int num = b.ReadInt32();
                                a.ErrCode = num;
                                continue;
                            }
                        case 2: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailData c2 = new Acme.Protoes.SC_Mail_GetMailData();
                                    ProtoReader.NoteObject(c2, b);
                                    a = c2;
                                }
                                // Passing the current MailData into Read lets a second field-2
                                // occurrence merge into the object from the first rather than
                                // replace it, as protobuf merge rules for nested messages expect.
                                Acme.Protoes.Mail_MailData str = a.MailData;
                                // StartSubItem limits the reader to the sub-message's length, so
                                // the nested Read stops at the frame's end instead of running into
                                // the outer message's fields.
                                SubItemToken text = ProtoReader.StartSubItem(b);
                                Acme.Protoes.Mail_MailData c = Read(str, b);
                                ProtoReader.EndSubItem(text, b);
                                Acme.Protoes.Mail_MailData obj = c;
                                // The assignment is skipped when Read yields null, which leaves
                                // any existing MailData unchanged.
                                if (null != obj) {
                                    a.MailData=obj;
                                }
                                continue;
                            }
                    }
                } else {
                    if (null == a) {
                        Acme.Protoes.SC_Mail_GetMailData c = new Acme.Protoes.SC_Mail_GetMailData();
                        ProtoReader.NoteObject(c, b);
                        a = c;
                    }
                    return a;
                }
            }
        }
        /// <summary>
        /// Writes six known fields in order 1 to 6: ErrCode, MailType, NewestTimestamp, Cnt,
        /// TotalCnt and the MailDataList entries, with each list entry as its own nested field-6
        /// message.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Mail_GetMailList a, ProtoWriter b) {
            if (typeof(Acme.Protoes.SC_Mail_GetMailList) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Mail_GetMailList), a.GetType());
            }
            int num1 = a.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
            Acme.Protoes.Mail_MailType field = a.MailType;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            Acme.Protoes.Mail_MailType protoType = field;
            // Only the four listed values are written, each branch writing the same number it
            // tests; any other MailType value goes to ThrowEnumException instead of being written.
            if (65537 == (int)protoType) {
                ProtoWriter.WriteInt32(65537, b);
            } else if (131071 == (int)protoType) {
                ProtoWriter.WriteInt32(131071, b);
            } else if (196607 == (int)protoType) {
                ProtoWriter.WriteInt32(196607, b);
            } else if (268435455 == (int)protoType) {
                ProtoWriter.WriteInt32(268435455, b);
            } else {
                ProtoWriter.ThrowEnumException(b, protoType);
            }
            // NewestTimestamp goes out as a 64-bit varint, and Cnt and TotalCnt as 32-bit varints,
            // all three written even when zero.
            long num2 = a.NewestTimestamp;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt64(num2, b);
            int num3 = a.Cnt;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
            int num4 = a.TotalCnt;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(num4, b);
            List<Acme.Protoes.Mail_MailData> protoType2 = a.MailDataList;
            if (null != protoType2) {
                List<Acme.Protoes.Mail_MailData> list = protoType2;
                // Each Mail_MailData entry is framed as its own sub-item under field 6; a null or
                // empty list writes no field 6 at all.
                foreach (Acme.Protoes.Mail_MailData str in list) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                    SubItemToken text = ProtoWriter.StartSubItem(str, b);
                    Write(str, b);
                    ProtoWriter.EndSubItem(text, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads fields 1 to 6 in whatever order they arrive; fields the switch does not list
        /// become extension data through the default branch.
        /// </summary>
        private static Acme.Protoes.SC_Mail_GetMailList Read(Acme.Protoes.SC_Mail_GetMailList a, ProtoReader b) {
            // mailType is declared before the loop and assigned on each field 2 before it is
            // copied into MailType, so it never carries a value from one field 2 into the next.
            Acme.Protoes.Mail_MailType mailType = default(Acme.Protoes.Mail_MailType);
            while (true) {
                int field = b.ReadFieldHeader();
                if (field > 0) {
                    switch (field) {
                        default: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailList c0 = new Acme.Protoes.SC_Mail_GetMailList();
                                    ProtoReader.NoteObject(c0, b);
                                    a = c0;
                                }
                                b.AppendExtensionData(a);
                                continue;
                            }
                        case 1: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailList c1 = new Acme.Protoes.SC_Mail_GetMailList();
                                    ProtoReader.NoteObject(c1, b);
                                    a = c1;
                                }
                                int num1 = b.ReadInt32();
                                a.ErrCode = num1;
                                continue;
                            }
                        case 2: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailList c2 = new Acme.Protoes.SC_Mail_GetMailList();
                                    ProtoReader.NoteObject(c2, b);
                                    a = c2;
                                }
                                // The raw int32 is matched against the same four values the writer
                                // allows: an incoming 131071, for example, sets MailType to that
                                // value, while any number outside the four goes to
                                // ThrowEnumException.
                                int num2 = b.ReadInt32();
                                if (65537 == num2) {
                                    mailType = (Acme.Protoes.Mail_MailType) 65537;
                                } else if (131071 == num2) {
                                    mailType = (Acme.Protoes.Mail_MailType) 131071;
                                } else if (196607 == num2) {
                                    mailType = (Acme.Protoes.Mail_MailType) 196607;
                                } else if (268435455 == num2) {
                                    mailType = (Acme.Protoes.Mail_MailType) 268435455;
                                } else {
                                    b.ThrowEnumException(typeof(Acme.Protoes.Mail_MailType), num2);
                                }
                                Acme.Protoes.Mail_MailType c = mailType;
                                a.MailType=c;
                                continue;
                            }
                        case 3: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailList c3 = new Acme.Protoes.SC_Mail_GetMailList();
                                    ProtoReader.NoteObject(c3, b);
                                    a = c3;
                                }
                                // NewestTimestamp is read as a 64-bit varint, matching field 3 on
                                // the write side; Cnt and TotalCnt below are 32-bit.
                                long num1 = b.ReadInt64();
                                a.NewestTimestamp=num1;
                                continue;
                            }
                        case 4: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailList c4 = new Acme.Protoes.SC_Mail_GetMailList();
                                    ProtoReader.NoteObject(c4, b);
                                    a = c4;
                                }
                                int num2 = b.ReadInt32();
                                a.Cnt=num2;
                                continue;
                            }
                        case 5: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailList c5 = new Acme.Protoes.SC_Mail_GetMailList();
                                    ProtoReader.NoteObject(c5, b);
                                    a = c5;
                                }
                                int num3 = b.ReadInt32();
                                a.TotalCnt=num3;
                                continue;
                            }
                        case 6: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetMailList c6 = new Acme.Protoes.SC_Mail_GetMailList();
                                    ProtoReader.NoteObject(c6, b);
                                    a = c6;
                                }
                                List<Acme.Protoes.Mail_MailData> list = a.MailDataList;
                                if (null == list) {
                                    List< Acme.Protoes.Mail_MailData> c7 = new List< Acme.Protoes.Mail_MailData>();
                                    list = c7;
                                }
                                // Same run-reading pattern as for repeated strings, but each
                                // element is a sub-item: Read is given null, so every entry
                                // becomes a new Mail_MailData instead of merging into an earlier
                                // one.
                                field = b.FieldNumber;
                                do {
                                    List< Acme.Protoes.Mail_MailData> protoType4 = list;
                                    SubItemToken protoType3 = ProtoReader.StartSubItem(b);
                                    // The frame opened by StartSubItem bounds this Read to one
                                    // entry's bytes; EndSubItem closes it before
                                    // TryReadFieldHeader checks whether another field 6 follows.
                                    Acme.Protoes.Mail_MailData mailData= Read((Acme.Protoes.Mail_MailData) null, b);
                                    ProtoReader.EndSubItem(protoType3, b);
                                    protoType4.Add(mailData);
                                } while (b.TryReadFieldHeader(field));
                                continue;
                            }
                    }
                } else {
                    if (null == a) {
                        Acme.Protoes.SC_Mail_GetMailList c = new Acme.Protoes.SC_Mail_GetMailList();
                        ProtoReader.NoteObject(c, b);
                        a = c;
                    }
                    return a;
                }
            }
        }
        /// <summary>
        /// Writes a single varint, Cnt as field 1, followed by any captured unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Mail_GetUnReadMailCnt a, ProtoWriter b) {
            if (typeof(Acme.Protoes.SC_Mail_GetUnReadMailCnt) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Mail_GetUnReadMailCnt), a.GetType());
            }
            int num = a.Cnt;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Only field 1 is known here; every other field number falls to default and is stored as
        /// extension data, so a message carrying fields 1 and 7 keeps field 7 for the next Write.
        /// </summary>
        private static Acme.Protoes.SC_Mail_GetUnReadMailCnt Read(Acme.Protoes.SC_Mail_GetUnReadMailCnt a, ProtoReader b) {
            while (true) {
                int field = b.ReadFieldHeader();
                if (field > 0) {
                    switch (field) {
                        default: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetUnReadMailCnt c0 = new Acme.Protoes.SC_Mail_GetUnReadMailCnt();
                                    ProtoReader.NoteObject(c0, b);
                                    a = c0;
                                }
                                b.AppendExtensionData(a);
                                continue;
                            }
                        case 1: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_GetUnReadMailCnt c1 = new Acme.Protoes.SC_Mail_GetUnReadMailCnt();
                                    ProtoReader.NoteObject(c1, b);
                                    a = c1;
                                }
                                // The last field 1 in the stream decides Cnt.
                                int num = b.ReadInt32();
                                a.Cnt = num;
                                continue;
                            }
                    }
                } else {
                    if (null == a) {
                        Acme.Protoes.SC_Mail_GetUnReadMailCnt c = new Acme.Protoes.SC_Mail_GetUnReadMailCnt();
                        ProtoReader.NoteObject(c, b);
                        a = c;
                    }
                    return a;
                }
            }
        }
        /// <summary>
        /// Same layout as SC_Mail_ExtractAttachment: ErrCode in field 1 and an optional MailId
        /// string in field 2, omitted when null.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Mail_LockMail a, ProtoWriter b) {
            if (typeof(Acme.Protoes.SC_Mail_LockMail) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Mail_LockMail), a.GetType());
            }
            int num = a.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            string str1 = a.MailId;
            string text1 = str1;
            if (null != text1) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(str1, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Mirrors the attachment reader: field 1 overwrites ErrCode, field 2 sets MailId only for
        /// a non-null string, and other fields become extension data.
        /// </summary>
        private static Acme.Protoes.SC_Mail_LockMail Read(Acme.Protoes.SC_Mail_LockMail a, ProtoReader b) {
            while (true) {
                int field = b.ReadFieldHeader();
                if (field > 0) {
                    switch (field) {
                        default: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_LockMail c0 = new Acme.Protoes.SC_Mail_LockMail();
                                    ProtoReader.NoteObject(c0, b);
                                    a = c0;
                                }
                                b.AppendExtensionData(a);
                                continue;
                            }
                        case 1: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_LockMail c1 = new Acme.Protoes.SC_Mail_LockMail();
                                    ProtoReader.NoteObject(c1, b);
                                    a = c1;
                                }
                                int num = b.ReadInt32();
                                a.ErrCode = num;
                                continue;
                            }
                        case 2: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_LockMail c2 = new Acme.Protoes.SC_Mail_LockMail();
                                    ProtoReader.NoteObject(c2, b);
                                    a = c2;
                                }
                                // As in the other string reads, a null result leaves MailId at its
                                // previous value.
                                string str = b.ReadString();
                                string text = str;
                                if (null != text) {
                                    a.MailId = text;
                                }
                                continue;
                            }
                    }
                } else {
                    if (null == a) {
                        Acme.Protoes.SC_Mail_LockMail c = new Acme.Protoes.SC_Mail_LockMail();
                        ProtoReader.NoteObject(c, b);
                        a = c;
                    }
                    return a;
                }
            }
        }
        /// <summary>
        /// Has no ErrCode; its only known field is 1, which carries each MailDataList entry as a
        /// separate nested message, so the list sits at field 1 here rather than field 6 as in
        /// SC_Mail_GetMailList.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Mail_RcvNewMails a, ProtoWriter b) {
            if (typeof(Acme.Protoes.SC_Mail_RcvNewMails) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Mail_RcvNewMails), a.GetType());
            }
            List<Acme.Protoes.Mail_MailData> num = a.MailDataList;
            if (null != num) {
                List<Acme.Protoes.Mail_MailData> list = num;
                foreach (Acme.Protoes.Mail_MailData str in list) {
                    // Header, then StartSubItem, the Mail_MailData Write and EndSubItem:
                    // reordering these breaks the length framing of each entry.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken text = ProtoWriter.StartSubItem(str, b);
                    Write(str, b);
                    ProtoWriter.EndSubItem(text, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Field 1 is the repeated Mail_MailData entry; any other field number is kept as extension
        /// data.
        /// </summary>
        private static Acme.Protoes.SC_Mail_RcvNewMails Read(Acme.Protoes.SC_Mail_RcvNewMails a, ProtoReader b) {
            while (true) {
                int field = b.ReadFieldHeader();
                if (field > 0) {
                    switch (field) {
                        default: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_RcvNewMails c0 = new Acme.Protoes.SC_Mail_RcvNewMails();
                                    ProtoReader.NoteObject(c0, b);
                                    a = c0;
                                }
                                b.AppendExtensionData(a);
                                continue;
                            }
                        case 1: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_RcvNewMails c1 = new Acme.Protoes.SC_Mail_RcvNewMails();
                                    ProtoReader.NoteObject(c1, b);
                                    a = c1;
                                }
                                List<Acme.Protoes.Mail_MailData> list = a.MailDataList;
                                if (null == list) {
                                    List< Acme.Protoes.Mail_MailData > c = new List< Acme.Protoes.Mail_MailData >();
                                    list = c;
                                }
                                // After the first entry, TryReadFieldHeader(1) keeps pulling
                                // entries while the next header is field 1 again, and each one is
                                // read into a fresh Mail_MailData because null is passed to Read.
                                field = b.FieldNumber;
                                do {
                                    List< Acme.Protoes.Mail_MailData > protoType2 = list;
                                    SubItemToken num = ProtoReader.StartSubItem(b);
                                    Acme.Protoes.Mail_MailData str= Read((Acme.Protoes.Mail_MailData) null, b);
                                    ProtoReader.EndSubItem(num, b);
                                    protoType2.Add(str);
                                } while (b.TryReadFieldHeader(field));
                                continue;
                            }
                    }
                } else {
                    // An input with no fields and a null a still yields a default instance here.
                    if (null == a) {
                        Acme.Protoes.SC_Mail_RcvNewMails c = new Acme.Protoes.SC_Mail_RcvNewMails();
                        ProtoReader.NoteObject(c, b);
                        a = c;
                    }
                    return a;
                }
            }
        }
        /// <summary>
        /// Same wire layout as SC_Mail_ExtractAll: ErrCode as field 1 and one field-2 string record
        /// per MailIdList entry.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Mail_RemoveGarbageMails a, ProtoWriter b) {
            if (typeof(Acme.Protoes.SC_Mail_RemoveGarbageMails) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Mail_RemoveGarbageMails), a.GetType());
            }
            int num1 = a.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
            List<string> num2 = a.MailIdList;
            if (null != num2) {
                List<string> list = num2;
                foreach (string str in list) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(str, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Uses the same loop shape as the ExtractAll reader and, after the loop, the same fallback
        /// instance when no field arrived and a was null.
        /// </summary>
        private static Acme.Protoes.SC_Mail_RemoveGarbageMails Read(Acme.Protoes.SC_Mail_RemoveGarbageMails a, ProtoReader b) {
            int field;
            while ((field = b.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                            if (null == a) {
                                Acme.Protoes.SC_Mail_RemoveGarbageMails c0 = new Acme.Protoes.SC_Mail_RemoveGarbageMails();
                                ProtoReader.NoteObject(c0, b);
                                a = c0;
                            }
                            int num1 = b.ReadInt32();
                            a.ErrCode = num1;
                            continue;
                        }
                    case 2: {
                            if (null == a) {
                                Acme.Protoes.SC_Mail_RemoveGarbageMails c1 = new Acme.Protoes.SC_Mail_RemoveGarbageMails();
                                ProtoReader.NoteObject(c1, b);
                                a = c1;
                            }
                            List<string> list = a.MailIdList;
                            if (null == list) {
                                List<string> c = new List<string>();
                                list = c;
                            }
                            // Consecutive field-2 strings are read in one run; the first non-2
                            // header stops the run and is handled by the outer loop.
                            field = b.FieldNumber;
                            do {
                                list.Add(b.ReadString());
                            } while (b.TryReadFieldHeader(field));
                            continue;
                        }
                    default: {
                            if (null == a) {
                                Acme.Protoes.SC_Mail_RemoveGarbageMails c2 = new Acme.Protoes.SC_Mail_RemoveGarbageMails();
                                ProtoReader.NoteObject(c2, b);
                                a = c2;
                            }
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            }
            if (null == a) {
                Acme.Protoes.SC_Mail_RemoveGarbageMails c = new Acme.Protoes.SC_Mail_RemoveGarbageMails();
                ProtoReader.NoteObject(c, b);
                a = c;
            }
            return a;
        }
        /// <summary>
        /// Carries only ErrCode, always written as field 1 even when it is zero, plus any extension
        /// data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Mail_RemoveMails a, ProtoWriter b) {
            if (typeof(Acme.Protoes.SC_Mail_RemoveMails) != a.GetType()) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Mail_RemoveMails), a.GetType());
            }
            int num = a.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Field 1 sets ErrCode and any other number is kept as extension data; an empty input with
        /// a null a returns a new default instance.
        /// </summary>
        private static Acme.Protoes.SC_Mail_RemoveMails Read(Acme.Protoes.SC_Mail_RemoveMails a, ProtoReader b) {
            while (true) {
                int field = b.ReadFieldHeader();
                if (field > 0) {
                    switch (field) {
                        default: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_RemoveMails c0 = new Acme.Protoes.SC_Mail_RemoveMails();
                                    ProtoReader.NoteObject(c0, b);
                                    a = c0;
                                }
                                b.AppendExtensionData(a);
                                continue;
                            }
                        case 1: {
                                if (null == a) {
                                    Acme.Protoes.SC_Mail_RemoveMails c1 = new Acme.Protoes.SC_Mail_RemoveMails();
                                    ProtoReader.NoteObject(c1, b);
                                    a = c1;
                                }
                                int num = b.ReadInt32();
                                a.ErrCode = num;
                                continue;
                            }
                    }
                } else {
                    // Without this fallback an empty message would give null back to a caller that
                    // passed null in.
                    if (null == a) {
                        Acme.Protoes.SC_Mail_RemoveMails c = new Acme.Protoes.SC_Mail_RemoveMails();
                        ProtoReader.NoteObject(c, b);
                        a = c;
                    }
                    return a;
                }
            }
        }
    }
}
