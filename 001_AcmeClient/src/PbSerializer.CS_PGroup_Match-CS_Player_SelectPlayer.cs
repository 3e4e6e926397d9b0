/*
 * Turns a set of small request messages to and from the protobuf wire format, one Write and one
 * Read method per message type. Each Write first checks that the object is exactly the expected
 * type. It then emits the known fields in ascending field-number order, skipping nulls and some
 * zero values, and finishes by appending any unknown fields the object carried. Each Read loops
 * over field headers until the reader reports the end of the message, and only creates the target
 * object when it has no instance to fill. Unrecognised fields are stored on the object, so a Read
 * followed by a Write keeps them. No state is shared between methods beyond the writer or reader
 * passed in.
 */
using System;

namespace Acme.Client
{
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes a message that declares no fields of its own, so the only bytes written are
        /// the unknown fields kept from an earlier Read; an instance that never held any produces
        /// an empty body.
        /// </summary>
        private static void Write(Acme.Protoes.CS_PGroup_Match message, ProtoBuf.ProtoWriter writer)
        {
            // Compares the exact runtime type, not assignability, so an instance of a derived
            // class throws here instead of being written with this type's layout and losing its
            // extra members.
            if (message.GetType() != typeof(Acme.Protoes.CS_PGroup_Match)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_PGroup_Match), message.GetType());
            // Appends the unknown fields that Read stored on the object through IExtensible, so a
            // message received with fields this code does not know is sent back with those fields
            // intact.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Fills the given instance when one is passed in, which lets a caller merge several
        /// payloads into one object; when message is null a new instance is created the first time
        /// it is needed.
        /// </summary>
        private static Acme.Protoes.CS_PGroup_Match Read(Acme.Protoes.CS_PGroup_Match message, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader gives the next field number and returns 0 at the end of the message
            // or stream, which is what ends the loop; any positive number, known or not, goes
            // through the switch.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Only a default branch exists because this message type maps no field numbers, so
                // every field that arrives is treated as unknown.
                switch (field)
                {
                    default:
                        // The instance is created lazily and registered with NoteObject straight
                        // away, before any data is attached, so the reader can track it while the
                        // rest of the fields are read.
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_PGroup_Match();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // Copies the raw bytes of the unrecognised field onto the message instead
                        // of skipping them, which is what lets the matching Write reproduce them.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // Covers an empty payload or a payload with no fields: the loop body never ran, so a
            // fresh instance is made here and the method never returns null.
            if (message == null)
            {
                message = new Acme.Protoes.CS_PGroup_Match();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes one string as field 1 with wire type String, whose header byte is (1 &lt;&lt; 3)
        /// | 2 = 0x0A, followed by the length and the UTF-8 bytes.
        /// </summary>
        private static void Write(Acme.Protoes.CS_PGroup_RefuseInvition message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_PGroup_RefuseInvition)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_PGroup_RefuseInvition), message.GetType());
            string fromFriendId = message.FromFriendId;
            // A null FromFriendId writes nothing at all, so the receiver sees the field as absent
            // rather than as an empty string; an empty string still writes 0x0A 0x00.
            if (fromFriendId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(fromFriendId, writer);
            }
            // Unknown fields go after the known ones, which keeps the known fields in field-number
            // order at the start of the body.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Reads FromFriendId from field 1 and stores every other field number as extension data on
        /// the instance.
        /// </summary>
        private static Acme.Protoes.CS_PGroup_RefuseInvition Read(Acme.Protoes.CS_PGroup_RefuseInvition message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // When field 1 appears more than once, each occurrence overwrites the previous
                    // one, so the last value in the stream wins.
                    case 1:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_PGroup_RefuseInvition();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string fromFriendId = reader.ReadString();
                        // The null guard keeps the existing value of FromFriendId if the reader
                        // returns null, rather than clearing a value already set on a passed-in
                        // instance.
                        if (fromFriendId != null) message.FromFriendId = fromFriendId;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_PGroup_RefuseInvition();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // Field numbers other than 1, for example 2 sent by a peer that knows a
                        // newer layout, are kept as extension data here.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // Without any field 1 on the wire, FromFriendId keeps whatever value the new instance
            // got on construction.
            if (message == null)
            {
                message = new Acme.Protoes.CS_PGroup_RefuseInvition();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Field 1 is written on every call, even when ChengHaoItemId is 0, so a receiver always
        /// gets an explicit value; 0 becomes the two bytes 0x08 0x00 and 300 becomes 0x08 0xAC
        /// 0x02.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_ChangeChengHao message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_ChangeChengHao)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_ChangeChengHao), message.GetType());
            long chengHaoItemId = message.ChengHaoItemId;
            // Wire type Variant makes the header (1 << 3) | 0 = 0x08; WriteInt64 then writes the
            // value as a base-128 varint, seven bits per byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(chengHaoItemId, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Reads ChengHaoItemId from field 1 as a 64-bit varint; every other field number is kept
        /// as extension data.
        /// </summary>
        private static Acme.Protoes.CS_Player_ChangeChengHao Read(Acme.Protoes.CS_Player_ChangeChengHao message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_ChangeChengHao();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // ReadInt64 decodes the varint that WriteInt64 produced, so the values
                        // round-trip across the full long range, negative ones included.
                        long chengHaoItemId = reader.ReadInt64();
                        message.ChengHaoItemId = chengHaoItemId;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_ChangeChengHao();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // An empty payload yields an instance whose ChengHaoItemId is whatever the constructor
            // set, since nothing on the wire assigned it.
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_ChangeChengHao();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// HeadItemTid is always written as field 1, including 0; a negative value such as -1 is
        /// sign-extended to 64 bits by the varint encoding and takes ten bytes after the 0x08
        /// header.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_ChangeHead message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_ChangeHead)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_ChangeHead), message.GetType());
            int headItemTid = message.HeadItemTid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // WriteInt32 with wire type Variant is the plain int32 protobuf encoding, not zigzag,
            // so small positive ids stay short and negative ones stay long.
            ProtoBuf.ProtoWriter.WriteInt32(headItemTid, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Reads HeadItemTid from field 1; each repeat of field 1 replaces the previous value.
        /// </summary>
        private static Acme.Protoes.CS_Player_ChangeHead Read(Acme.Protoes.CS_Player_ChangeHead message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_ChangeHead();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // ReadInt32 reverses the sign extension that WriteInt32 applied, so -1
                        // written as ten bytes reads back as -1.
                        int headItemTid = reader.ReadInt32();
                        message.HeadItemTid = headItemTid;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_ChangeHead();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // With no field 1 in the input, HeadItemTid keeps its constructed value rather than
            // being forced to 0 here.
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_ChangeHead();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// NickName goes out as field 1 only when non-null, and Gender as field 2 only when it is
        /// not 0.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_ChangeNickName message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_ChangeNickName)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_ChangeNickName), message.GetType());
            string nickName = message.NickName;
            if (nickName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(nickName, writer);
            }
            int gender = message.Gender;
            // A Gender of 0 writes nothing, so on the wire 0 cannot be told apart from an absent
            // field; a reader then leaves Gender at the value it was constructed with. A Gender of
            // 2 writes 0x10 0x02, the header being (2 << 3) | 0 = 0x10.
            if (gender != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(gender, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Reads NickName from field 1 and Gender from field 2, in whatever order they arrive;
        /// fields are matched by number, not by position.
        /// </summary>
        private static Acme.Protoes.CS_Player_ChangeNickName Read(Acme.Protoes.CS_Player_ChangeNickName message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_ChangeNickName();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string nickName = reader.ReadString();
                        // A null string from the reader leaves NickName unchanged, matching the
                        // writer, which never sends a null.
                        if (nickName != null) message.NickName = nickName;
                        break;
                    case 2:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_ChangeNickName();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // Gender is assigned whenever field 2 is present, so an explicit 0 sent by
                        // another writer still overwrites a non-zero value on a passed-in
                        // instance.
                        int gender = reader.ReadInt32();
                        message.Gender = gender;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_ChangeNickName();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // A body with neither field yields a new instance with both members at their
            // constructed values.
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_ChangeNickName();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes five fields in order 1 to 5: Token and NickName only when non-null, UId and
        /// HeadId always, and Gender only when not 0. For example Token "ab", UId 7, HeadId 0,
        /// NickName null and Gender 0 give 0x0A 0x02 'a' 'b', then 0x10 0x07, then 0x18 0x00, eight
        /// bytes in all.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_CreatePlayer message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_CreatePlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_CreatePlayer), message.GetType());
            string token = message.Token;
            if (token != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(token, writer);
            }
            // UId has no default check, so field 2 is written even when UId is 0 and the receiver
            // always sees an explicit value.
            int uId = message.UId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uId, writer);
            // HeadId is also unconditional; its header is (3 << 3) | 0 = 0x18.
            int headId = message.HeadId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(headId, writer);
            string nickName = message.NickName;
            if (nickName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(nickName, writer);
            }
            // Gender follows the same rule as in the nickname message: a value of 0 is left off
            // the wire entirely.
            int gender = message.Gender;
            if (gender != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(gender, writer);
            }
            // Any unknown fields held on the object are written after field 5.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Maps fields 1 to 5 back onto Token, UId, HeadId, NickName and Gender and keeps any other
        /// number as extension data; fields may arrive in any order and later repeats overwrite
        /// earlier ones.
        /// </summary>
        private static Acme.Protoes.CS_Player_CreatePlayer Read(Acme.Protoes.CS_Player_CreatePlayer message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_CreatePlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string token = reader.ReadString();
                        // Token and NickName are only assigned when the reader returns a non-null
                        // string, so an existing value on a passed-in instance survives a null.
                        if (token != null) message.Token = token;
                        break;
                    case 2:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_CreatePlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // UId and HeadId are read as plain int32 varints, the inverse of the
                        // unconditional writes above.
                        int uId = reader.ReadInt32();
                        message.UId = uId;
                        break;
                    case 3:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_CreatePlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        int headId = reader.ReadInt32();
                        message.HeadId = headId;
                        break;
                    case 4:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_CreatePlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string nickName = reader.ReadString();
                        if (nickName != null) message.NickName = nickName;
                        break;
                    case 5:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_CreatePlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // Gender is taken as read, so an explicit 0 from another writer is stored
                        // even though this writer never sends 0.
                        int gender = reader.ReadInt32();
                        message.Gender = gender;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_CreatePlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // An empty payload produces an instance with every member at its constructed value and
            // no extension data added here.
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_CreatePlayer();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// GetAllData declares no fields, so the body consists only of previously kept unknown
        /// fields; the exact-type check still runs first.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_GetAllData message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_GetAllData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_GetAllData), message.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Every field in the input is unknown to this type and ends up as extension data; an empty
        /// input still returns a new, non-null instance.
        /// </summary>
        private static Acme.Protoes.CS_Player_GetAllData Read(Acme.Protoes.CS_Player_GetAllData message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_GetAllData();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_GetAllData();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Same shape as the other field-less messages: type check, then only the unknown fields
        /// are written.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_GetInviteData message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_GetInviteData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_GetInviteData), message.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// All incoming fields go to extension data because no field numbers are mapped for
        /// GetInviteData.
        /// </summary>
        private static Acme.Protoes.CS_Player_GetInviteData Read(Acme.Protoes.CS_Player_GetInviteData message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_GetInviteData();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_GetInviteData();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes PlayerId as field 1 with header 0x0A when it is non-null; a null PlayerId leaves
        /// the body containing only unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_GetPlayer message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_GetPlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_GetPlayer), message.GetType());
            string playerId = message.PlayerId;
            if (playerId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(playerId, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Reads PlayerId from field 1, keeps everything else as extension data, and returns a new
        /// instance for empty input.
        /// </summary>
        private static Acme.Protoes.CS_Player_GetPlayer Read(Acme.Protoes.CS_Player_GetPlayer message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_GetPlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string playerId = reader.ReadString();
                        // Skips the assignment when the reader returns null, so PlayerId is only
                        // ever set from a real string.
                        if (playerId != null) message.PlayerId = playerId;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_GetPlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_GetPlayer();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// GetPlayerStatus has no mapped fields; its body is just the unknown fields the object
        /// carries.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_GetPlayerStatus message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_GetPlayerStatus)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_GetPlayerStatus), message.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Any field number read here is unknown for this type and is stored on the instance rather
        /// than dropped.
        /// </summary>
        private static Acme.Protoes.CS_Player_GetPlayerStatus Read(Acme.Protoes.CS_Player_GetPlayerStatus message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_GetPlayerStatus();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_GetPlayerStatus();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Hours is written under field number 2, not 1, with header (2 &lt;&lt; 3) | 0 = 0x10, and
        /// always, even when 0; 24 hours becomes 0x10 0x18.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_LockGlobalShortMsg message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_LockGlobalShortMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_LockGlobalShortMsg), message.GetType());
            int hours = message.Hours;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(hours, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Only field 2 is mapped, so a field 1 arriving in the input is treated as unknown and
        /// kept as extension data, not read into Hours.
        /// </summary>
        private static Acme.Protoes.CS_Player_LockGlobalShortMsg Read(Acme.Protoes.CS_Player_LockGlobalShortMsg message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 2:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_LockGlobalShortMsg();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // Hours takes the decoded int32 directly, with no range check, so negative
                        // or very large counts are stored as they arrive.
                        int hours = reader.ReadInt32();
                        message.Hours = hours;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_LockGlobalShortMsg();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // When field 2 is absent, Hours keeps its constructed value.
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_LockGlobalShortMsg();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// SigDesc is written as field 1 only when non-null; an empty string is still written, as
        /// the two bytes 0x0A 0x00.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_ModiSigDesc message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_ModiSigDesc)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_ModiSigDesc), message.GetType());
            string sigDesc = message.SigDesc;
            if (sigDesc != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(sigDesc, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Reads SigDesc from field 1; a later occurrence replaces an earlier one and other field
        /// numbers become extension data.
        /// </summary>
        private static Acme.Protoes.CS_Player_ModiSigDesc Read(Acme.Protoes.CS_Player_ModiSigDesc message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_ModiSigDesc();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string sigDesc = reader.ReadString();
                        // The null guard means a null from the reader cannot clear a SigDesc
                        // already held by a passed-in instance.
                        if (sigDesc != null) message.SigDesc = sigDesc;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_ModiSigDesc();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_ModiSigDesc();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// PlayerIdOrNickName is sent as a single string in field 1 when non-null, so both kinds of
        /// lookup text share the same field.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_SearchPlayers message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_SearchPlayers)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_SearchPlayers), message.GetType());
            string playerIdOrNickName = message.PlayerIdOrNickName;
            if (playerIdOrNickName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(playerIdOrNickName, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Reads PlayerIdOrNickName from field 1 and keeps any other field as extension data.
        /// </summary>
        private static Acme.Protoes.CS_Player_SearchPlayers Read(Acme.Protoes.CS_Player_SearchPlayers message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_SearchPlayers();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string playerIdOrNickName = reader.ReadString();
                        // The string is stored as read, with no trimming or validation here.
                        if (playerIdOrNickName != null) message.PlayerIdOrNickName = playerIdOrNickName;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_SearchPlayers();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_SearchPlayers();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes Token and PlayerId when non-null, UId always, DeviceId only when neither null nor
        /// empty, and ChannelId only when not 0, in field order 1 to 5.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Player_SelectPlayer message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(Acme.Protoes.CS_Player_SelectPlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_SelectPlayer), message.GetType());
            string token = message.Token;
            if (token != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(token, writer);
            }
            int uId = message.UId;
            // UId is unconditional, so 0 still appears on the wire as 0x10 0x00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uId, writer);
            string playerId = message.PlayerId;
            if (playerId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(playerId, writer);
            }
            string deviceId = message.DeviceId;
            // Unlike the other strings in this file, an empty DeviceId is also skipped, so "" and
            // null both leave field 4 off the wire and a reader keeps DeviceId at its constructed
            // value.
            if (deviceId != null && deviceId != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(deviceId, writer);
            }
            int channelId = message.ChannelId;
            // A ChannelId of 0 is omitted; a value of 3 writes 0x28 0x03, the header being (5 <<
            // 3) | 0 = 0x28.
            if (channelId != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(channelId, writer);
            }
            // Unknown fields kept from an earlier Read are appended after field 5.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(message), writer);
        }

        /// <summary>
        /// Reads the five SelectPlayer fields by number and in any order, keeping unmapped numbers
        /// as extension data; each repeat of a field overwrites the earlier value.
        /// </summary>
        private static Acme.Protoes.CS_Player_SelectPlayer Read(Acme.Protoes.CS_Player_SelectPlayer message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_SelectPlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string token = reader.ReadString();
                        // Token and PlayerId are only assigned when the reader returns a non-null
                        // string.
                        if (token != null) message.Token = token;
                        break;
                    case 2:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_SelectPlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        int uId = reader.ReadInt32();
                        message.UId = uId;
                        break;
                    case 3:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_SelectPlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string playerId = reader.ReadString();
                        if (playerId != null) message.PlayerId = playerId;
                        break;
                    case 4:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_SelectPlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string deviceId = reader.ReadString();
                        // Any non-null DeviceId is stored, an empty one included, so a field 4
                        // holding "" from another writer is accepted even though Write above never
                        // emits it.
                        if (deviceId != null) message.DeviceId = deviceId;
                        break;
                    case 5:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_SelectPlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        int channelId = reader.ReadInt32();
                        // ChannelId is stored whenever field 5 is present, so an explicit 0 from
                        // another writer overwrites an existing value.
                        message.ChannelId = channelId;
                        break;
                    default:
                        if (message == null)
                        {
                            message = new Acme.Protoes.CS_Player_SelectPlayer();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // Empty input still yields a registered, non-null instance, matching every other Read
            // in this class.
            if (message == null)
            {
                message = new Acme.Protoes.CS_Player_SelectPlayer();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

    }
}
