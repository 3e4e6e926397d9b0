/*
 * Converts lobby and mail request messages to and from the protobuf wire format through static
 * Write and Read overloads on PbSerializer, chosen by message type. Each Write first checks that
 * the object is exactly the expected type. It then emits each known field as a field header plus
 * value, putting a nested Lobby_SearchDesksOption inside a length-prefixed sub-item. It ends by
 * re-emitting any unknown fields kept from an earlier read. Each Read loops over field headers
 * until none are left, creates and registers the target object with the reader when the first
 * field arrives, assigns known fields and stores unknown ones as extension data. Writer and reader
 * agree only through field numbers and wire types, so those must stay identical on both sides for
 * a message to round-trip.
 */
namespace Acme.Client
{
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes ToPlayerId as field 1 only when it is non-null, then DeskId as field 2
        /// unconditionally, so a zero DeskId still costs a header byte plus a one-byte varint.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Lobby_InviteToDesk obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The exact type comparison rejects subclasses as well as unrelated types, and hands
            // the mismatch to ThrowUnexpectedSubtype before any field has been written.
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_InviteToDesk)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_InviteToDesk), obj.GetType());
            string tmp1 = obj.ToPlayerId;
            // A null string is left out entirely. On the reading side, an absent field 1 leaves
            // ToPlayerId at whatever the new or passed-in object already holds.
            if (tmp1 != null)
            {
                // WireType.String is the length-delimited wire type, shared by strings and nested
                // messages, so the reader relies on the field number, not the wire type, to tell
                // them apart.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString((string)tmp1, writer);
            }
            ulong tmp2 = obj.DeskId;
            // DeskId is a ulong written as a varint: for example, 300 takes two bytes after the
            // header, while the largest ulong takes ten.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64((ulong)tmp2, writer);
            // Unknown fields captured by an earlier Read on this same object are written back
            // after the known ones, so fields this code does not understand survive a
            // read-then-write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// obj may be null or an existing instance to merge into. Fields found on the wire
        /// overwrite its values, and fields absent from the wire leave them unchanged.
        /// </summary>
        static global::Acme.Protoes.CS_Lobby_InviteToDesk Read(global::Acme.Protoes.CS_Lobby_InviteToDesk obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which ends the loop. Each header also fixes the wire type that the following read
            // call must match.
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        // The object is created on the first field seen and passed to NoteObject
                        // so the reader records it. The same null check repeats in every case
                        // because any field, known or not, may arrive first.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_InviteToDesk()), reader);
                        string tmp3 = reader.ReadString();
                        // A null result is not assigned, so the existing value is kept rather than
                        // cleared.
                        if (tmp3 != null) obj.ToPlayerId = tmp3;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_InviteToDesk()), reader);
                        ulong tmp4 = reader.ReadUInt64();
                        // If field 2 appears more than once, each read overwrites the previous
                        // value, so the last occurrence wins.
                        obj.DeskId = tmp4;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_InviteToDesk()), reader);
                        // Unrecognised tags are stored on the object instead of being discarded,
                        // which is what lets the matching Write re-emit them through
                        // AppendExtensionData.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message yields no headers, so the loop body never runs. Creating the object
            // here means callers get a default instance rather than null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_InviteToDesk()), reader);
            return obj;
        }
        /// <summary>
        /// Writes ChaId as field 1 even when it is zero, then the nested Option as field 2 only
        /// when it is set.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Lobby_QuickEnterDesk obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_QuickEnterDesk)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_QuickEnterDesk), obj.GetType());
            int tmp1 = obj.ChaId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // A negative ChaId such as -1 is sign-extended by the Int32 varint encoding and takes
            // ten bytes rather than five.
            global::ProtoBuf.ProtoWriter.WriteInt32((int)tmp1, writer);
            global::Acme.Protoes.Lobby_SearchDesksOption tmp2 = obj.Option;
            if (tmp2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the writer can place the
                // sub-message's byte length in front of it. The token returned here must be passed
                // back to EndSubItem, and the calls must nest in this order.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
                // Calls the Lobby_SearchDesksOption overload, whose fields and extension data all
                // land inside the length-prefixed block opened just above.
                Write((global::Acme.Protoes.Lobby_SearchDesksOption)tmp2, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads ChaId from tag 1 and Option from tag 2, using the same lazy creation and
        /// keep-on-null rules as the other Read methods.
        /// </summary>
        static global::Acme.Protoes.CS_Lobby_QuickEnterDesk Read(global::Acme.Protoes.CS_Lobby_QuickEnterDesk obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_QuickEnterDesk()), reader);
                        int tmp3 = reader.ReadInt32();
                        obj.ChaId = tmp3;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_QuickEnterDesk()), reader);
                        // The current Option, which may be null, is handed to the nested Read so
                        // that an existing Option can be filled in place instead of being
                        // discarded.
                        var subValue2 = obj.Option;
                        // StartSubItem limits the reader to the length prefix of field 2. This
                        // makes the nested Read's header loop stop at the end of the Option bytes
                        // rather than at the end of the outer message. EndSubItem then restores
                        // the outer limit using the returned token.
                        var tmp4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp5 = Read(subValue2, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp4, reader);
                        global::Acme.Protoes.Lobby_SearchDesksOption tmp6 = tmp5;
                        // The result is assigned only when the nested read produced an object, so
                        // a null result leaves the previous Option in place.
                        if (tmp6 != null) obj.Option = tmp6;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_QuickEnterDesk()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_QuickEnterDesk()), reader);
            return obj;
        }
        /// <summary>
        /// FromPlayerId is the only known field. An object whose FromPlayerId is null writes
        /// nothing but its extension data, which gives an empty payload when there is none.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Lobby_RefuseInvition obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_RefuseInvition)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_RefuseInvition), obj.GetType());
            string tmp1 = obj.FromPlayerId;
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString((string)tmp1, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads FromPlayerId from tag 1; every other tag is kept as extension data.
        /// </summary>
        static global::Acme.Protoes.CS_Lobby_RefuseInvition Read(global::Acme.Protoes.CS_Lobby_RefuseInvition obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_RefuseInvition()), reader);
                        string tmp7 = reader.ReadString();
                        if (tmp7 != null) obj.FromPlayerId = tmp7;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_RefuseInvition()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_RefuseInvition()), reader);
            return obj;
        }
        /// <summary>
        /// Option is the only field, and here it uses number 1, whereas the quick-enter message
        /// carries the same type as field 2. The two messages therefore cannot be swapped on the
        /// wire even though they share the Option type.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Lobby_SearchDesks obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_SearchDesks)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_SearchDesks), obj.GetType());
            global::Acme.Protoes.Lobby_SearchDesksOption tmp1 = obj.Option;
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, writer);
                Write((global::Acme.Protoes.Lobby_SearchDesksOption)tmp1, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Handles Option the same way as the quick-enter Read, merging into any existing value,
        /// but keyed on tag 1.
        /// </summary>
        static global::Acme.Protoes.CS_Lobby_SearchDesks Read(global::Acme.Protoes.CS_Lobby_SearchDesks obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SearchDesks()), reader);
                        var subValue5 = obj.Option;
                        // The sub-item token must be kept and handed to EndSubItem after the
                        // nested read; otherwise the reader's position and limit for the outer
                        // message are not restored.
                        var tmp8 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp9 = Read(subValue5, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp8, reader);
                        global::Acme.Protoes.Lobby_SearchDesksOption tmp10 = tmp9;
                        if (tmp10 != null) obj.Option = tmp10;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SearchDesks()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SearchDesks()), reader);
            return obj;
        }
        /// <summary>
        /// Pwd is the only known field and uses number 3. Numbers 1 and 2 are never written here
        /// except through extension data carried over from a read.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Lobby_SearchDesksWithPwd obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_SearchDesksWithPwd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_SearchDesksWithPwd), obj.GetType());
            string tmp1 = obj.Pwd;
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString((string)tmp1, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Only tag 3 is recognised. Tags 1 and 2, if a sender includes them, fall to the default
        /// case and are kept as extension data rather than dropped.
        /// </summary>
        static global::Acme.Protoes.CS_Lobby_SearchDesksWithPwd Read(global::Acme.Protoes.CS_Lobby_SearchDesksWithPwd obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SearchDesksWithPwd()), reader);
                        string tmp11 = reader.ReadString();
                        // As with the other string fields, a null result keeps any Pwd already on
                        // a passed-in object.
                        if (tmp11 != null) obj.Pwd = tmp11;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SearchDesksWithPwd()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SearchDesksWithPwd()), reader);
            return obj;
        }
        /// <summary>
        /// Msg goes out as field 1 when set. The string is written as its UTF-8 byte length
        /// followed by the bytes, so a 3-character ASCII message costs one header byte, one length
        /// byte and 3 bytes.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Lobby_SendDeskShortMsg obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_SendDeskShortMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_SendDeskShortMsg), obj.GetType());
            string tmp1 = obj.Msg;
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString((string)tmp1, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads Msg from tag 1 and keeps every other tag as extension data.
        /// </summary>
        static global::Acme.Protoes.CS_Lobby_SendDeskShortMsg Read(global::Acme.Protoes.CS_Lobby_SendDeskShortMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SendDeskShortMsg()), reader);
                        string tmp12 = reader.ReadString();
                        if (tmp12 != null) obj.Msg = tmp12;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SendDeskShortMsg()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SendDeskShortMsg()), reader);
            return obj;
        }
        /// <summary>
        /// VoiceFileName uses field number 2 and no field 1 is defined. An empty string is still
        /// written with length zero, because only null is skipped.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Lobby_SendVoice obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_SendVoice)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_SendVoice), obj.GetType());
            string tmp1 = obj.VoiceFileName;
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString((string)tmp1, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Only tag 2 is read. Anything else, including a field 1, becomes extension data.
        /// </summary>
        static global::Acme.Protoes.CS_Lobby_SendVoice Read(global::Acme.Protoes.CS_Lobby_SendVoice obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SendVoice()), reader);
                        string tmp13 = reader.ReadString();
                        if (tmp13 != null) obj.VoiceFileName = tmp13;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SendVoice()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_SendVoice()), reader);
            return obj;
        }
        /// <summary>
        /// Eid is a long written as field 1 unconditionally. It uses a plain varint rather than a
        /// zigzag one, so any negative Eid takes ten bytes.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Lobby_UseCardSack obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_UseCardSack)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_UseCardSack), obj.GetType());
            long tmp1 = obj.Eid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64((long)tmp1, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads Eid with ReadInt64, which matches the Variant wire type the Write uses for field
        /// 1.
        /// </summary>
        static global::Acme.Protoes.CS_Lobby_UseCardSack Read(global::Acme.Protoes.CS_Lobby_UseCardSack obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_UseCardSack()), reader);
                        long tmp14 = reader.ReadInt64();
                        obj.Eid = tmp14;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_UseCardSack()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Lobby_UseCardSack()), reader);
            return obj;
        }
        /// <summary>
        /// The message has no known fields, so the only output is whatever extension data the
        /// object carries.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Mail_ExtractAll obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Mail_ExtractAll)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Mail_ExtractAll), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// With no known tags, the switch has only its default branch, so every field that arrives
        /// is stored as extension data.
        /// </summary>
        static global::Acme.Protoes.CS_Mail_ExtractAll Read(global::Acme.Protoes.CS_Mail_ExtractAll obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_ExtractAll()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty payload, which is what the Write produces when there is no extension data,
            // still yields a non-null object here.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_ExtractAll()), reader);
            return obj;
        }
        /// <summary>
        /// MailId is written as an optional string in field 1. This is the same layout the
        /// get-mail-data and lock-mail writers below produce, so their payloads are byte-for-byte
        /// alike for equal MailId values.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Mail_ExtractAttachment obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Mail_ExtractAttachment)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Mail_ExtractAttachment), obj.GetType());
            string tmp1 = obj.MailId;
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString((string)tmp1, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads MailId from tag 1; a null read keeps the existing MailId.
        /// </summary>
        static global::Acme.Protoes.CS_Mail_ExtractAttachment Read(global::Acme.Protoes.CS_Mail_ExtractAttachment obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_ExtractAttachment()), reader);
                        string tmp15 = reader.ReadString();
                        if (tmp15 != null) obj.MailId = tmp15;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_ExtractAttachment()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_ExtractAttachment()), reader);
            return obj;
        }
        /// <summary>
        /// MailId goes out as field 1 only when non-null, followed by extension data.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Mail_GetMailData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Mail_GetMailData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Mail_GetMailData), obj.GetType());
            string tmp1 = obj.MailId;
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString((string)tmp1, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads MailId from tag 1, and every other tag becomes extension data.
        /// </summary>
        static global::Acme.Protoes.CS_Mail_GetMailData Read(global::Acme.Protoes.CS_Mail_GetMailData obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetMailData()), reader);
                        string tmp16 = reader.ReadString();
                        if (tmp16 != null) obj.MailId = tmp16;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetMailData()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetMailData()), reader);
            return obj;
        }
        /// <summary>
        /// Writes MailType, NewestTimestamp and Cnt as fields 1 to 3, all unconditionally, so
        /// default values still appear on the wire.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Mail_GetMailList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Mail_GetMailList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Mail_GetMailList), obj.GetType());
            global::Acme.Protoes.Mail_MailType tmp1 = obj.MailType;
            // The header is written before the enum value is checked, so an undefined MailType
            // fails only after field 1's header is already in the output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Each Mail_MailType member is mapped by hand to the integer in its case, and the Read
            // below maps those integers back. For example, MailType_Sys goes out as 131071 and
            // comes back as MailType_Sys. Both switches must be edited together when a member is
            // added or its wire value changes.
            switch ((global::Acme.Protoes.Mail_MailType)tmp1)
            {
                case global::Acme.Protoes.Mail_MailType.MailType_GM:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)65537, writer);
                    break;
                case global::Acme.Protoes.Mail_MailType.MailType_Sys:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)131071, writer);
                    break;
                case global::Acme.Protoes.Mail_MailType.MailType_Friend:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)196607, writer);
                    break;
                case global::Acme.Protoes.Mail_MailType.MailType_All:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)268435455, writer);
                    break;
                default:
                    // A value outside the four listed members, such as an arbitrary int cast to
                    // the enum, reaches ThrowEnumException instead of being written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp1);
                    break;
            }
            long tmp2 = obj.NewestTimestamp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // The timestamp is a signed varint: a non-negative value such as 1000000 takes three
            // bytes, while a negative one takes ten.
            global::ProtoBuf.ProtoWriter.WriteInt64((long)tmp2, writer);
            int tmp3 = obj.Cnt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // Cnt is written even when it is zero, costing two bytes for header and value.
            global::ProtoBuf.ProtoWriter.WriteInt32((int)tmp3, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        static global::Acme.Protoes.CS_Mail_GetMailList Read(global::Acme.Protoes.CS_Mail_GetMailList obj, global::ProtoBuf.ProtoReader reader)
        {
            // tmp1 is declared outside the loop and copied to MailType only inside case 1. A
            // message without field 1 therefore leaves MailType as the object already had it.
            global::Acme.Protoes.Mail_MailType tmp1 = default(global::Acme.Protoes.Mail_MailType);
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetMailList()), reader);
                        int tmp2 = reader.ReadInt32();
                        // Only the four integers produced by the Write are accepted. For example,
                        // 65537 becomes MailType_GM, while 0 or any other number goes to
                        // ThrowEnumException.
                        switch (tmp2)
                        {
                            case 65537: tmp1 = global::Acme.Protoes.Mail_MailType.MailType_GM; break;
                            case 131071: tmp1 = global::Acme.Protoes.Mail_MailType.MailType_Sys; break;
                            case 196607: tmp1 = global::Acme.Protoes.Mail_MailType.MailType_Friend; break;
                            case 268435455: tmp1 = global::Acme.Protoes.Mail_MailType.MailType_All; break;
                            default: reader.ThrowEnumException(typeof(global::Acme.Protoes.Mail_MailType), tmp2); break;
                        }
                        obj.MailType = tmp1;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetMailList()), reader);
                        // NewestTimestamp and Cnt use ReadInt64 and ReadInt32 to match the Variant
                        // encoding of fields 2 and 3 in the Write.
                        long tmp3 = reader.ReadInt64();
                        obj.NewestTimestamp = tmp3;
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetMailList()), reader);
                        int tmp4 = reader.ReadInt32();
                        obj.Cnt = tmp4;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetMailList()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetMailList()), reader);
            return obj;
        }
        /// <summary>
        /// There are no known fields, so, as with the extract-all message, only extension data is
        /// emitted.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Mail_GetUnReadMailCnt obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Mail_GetUnReadMailCnt)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Mail_GetUnReadMailCnt), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every tag is stored as extension data, and an empty payload still returns a new object.
        /// </summary>
        static global::Acme.Protoes.CS_Mail_GetUnReadMailCnt Read(global::Acme.Protoes.CS_Mail_GetUnReadMailCnt obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetUnReadMailCnt()), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::Acme.Protoes.CS_Mail_GetUnReadMailCnt()), reader);
            return obj;
        }
        /// <summary>
        /// Writes MailId as an optional field 1 string and then extension data, the same shape as
        /// the other MailId-only messages.
        /// </summary>
        static void Write(global::Acme.Protoes.CS_Mail_LockMail obj, global::ProtoBuf.ProtoWriter writer)
        {
            // As in every Write here, a subclass of CS_Mail_LockMail is rejected before anything
            // reaches the writer.
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Mail_LockMail)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Mail_LockMail), obj.GetType());
            string tmp1 = obj.MailId;
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString((string)tmp1, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
