/*
 * Hand-coded protobuf-net read and write routines for several fight messages, all overloads inside
 * one partial TypeModel subclass. Each Write first rejects any runtime type other than the exact
 * message class, then emits fields in ascending field-number order, and ends by appending any
 * extension data the object carries. Each Read loops over field headers until the current message
 * or sub-message ends, creates the target object lazily on the first field, and routes unknown
 * field numbers into extension data so a later Write can emit them again. Nested messages are
 * framed with StartSubItem and EndSubItem around a call to the matching Read or Write overload,
 * which may live in another part of this class. Because Read builds a default instance when no
 * field arrives, an empty payload still yields a non-null object.
 */
using System;
using System.Collections.Generic;
using Acme.Protoes;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
    /// <summary>
    /// 从protobuf-net源码修改过来的简易版序列化器，去掉了根据Schema动态生成代码的功能，改用硬编码的方式生成一个简易的序列化器。
    /// </summary>
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Decodes an FC_Fight_SetIsHost. It fills the passed instance when one is given, or
        /// otherwise creates one. Field 1 is read as a 32-bit integer into SeatId, and field 2 as a
        /// boolean into IsHost. Any other field number is kept as extension data. If the same field
        /// arrives twice, the later value overwrites the earlier one, because each case assigns
        /// directly to the property.
        /// </summary>
        private static Acme.Protoes.FC_Fight_SetIsHost Read(Acme.Protoes.FC_Fight_SetIsHost obj, ProtoReader reader)
        {
            int tmp;
            int num;
            bool flag;
            // ReadFieldHeader returns the next field number, or 0 once the current message (or
            // sub-message length) is exhausted. The positive check is therefore the end-of-message
            // test for the loop.
            while ((tmp = reader.ReadFieldHeader()) > 0)
            {
                switch (tmp)
                {
                    case 1:
                        // The object is created only when a field is actually seen, and NoteObject
                        // registers the new instance with the reader. This same guard is repeated
                        // in every case, because any field may be the first one on the wire.
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_SetIsHost created;
                            ProtoReader.NoteObject((object)(created = new Acme.Protoes.FC_Fight_SetIsHost()), reader);
                            obj = created;
                        }

                        // ReadInt32 decodes the varint that Write counterparts emit with
                        // WireType.Variant. For example, the single byte 0x03 gives SeatId = 3.
                        num = reader.ReadInt32();
                        obj.SeatId = num;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_SetIsHost created;
                            ProtoReader.NoteObject((object)(created = new Acme.Protoes.FC_Fight_SetIsHost()), reader);
                            obj = created;
                        }

                        // ReadBoolean treats any nonzero varint as true. A value of 0 leaves
                        // IsHost false.
                        flag = reader.ReadBoolean();
                        obj.IsHost = flag;
                        break;
                    // Unrecognised field numbers are not dropped. AppendExtensionData copies the
                    // raw field into obj's extension storage, and the matching Write later appends
                    // that storage back after the known fields.
                    default:
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_SetIsHost created;
                            ProtoReader.NoteObject((object)(created = new Acme.Protoes.FC_Fight_SetIsHost()), reader);
                            obj = created;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                }
            }

            // This branch is reached when the message had no fields at all, or when the caller
            // passed null and only the end marker was read. Creating a default instance here
            // guarantees the caller never receives null.
            if (obj == null)
            {
                Acme.Protoes.FC_Fight_SetIsHost created;
                ProtoReader.NoteObject((object)(created = new Acme.Protoes.FC_Fight_SetIsHost()), reader);
                obj = created;
            }

            return obj;
        }

        /// <summary>
        /// Encodes an FC_Fight_Skip as fields 1 (SeatId), 2 (Step) and 3 (ToAreaId), then appends
        /// extension data.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_Skip obj, ProtoWriter writer)
        {
            // Only the exact class is accepted. An instance of a derived type throws through
            // ThrowUnexpectedSubtype, because no subtype fields would be written by this
            // hard-coded routine.
            if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_Skip))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_Skip), obj.GetType());
            }

            // Integer fields are written unconditionally, so zero values still go on the wire. For
            // example, SeatId = 3 becomes the tag byte 0x08 (field 1 << 3 | wire type 0) followed
            // by 0x03.
            int seatId = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seatId, writer);
            int step = obj.Step;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(step, writer);
            string toAreaId = obj.ToAreaId;
            // A null string is omitted entirely rather than written as empty. The reader then
            // leaves ToAreaId at whatever value the instance already had.
            if (toAreaId != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(toAreaId, writer);
            }

            // Extension data goes last, after all known fields, so fields that were unknown at
            // read time keep their bytes on a round trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes an FC_Fight_Skip, mirroring the field numbers used by the Write overload above.
        /// Unknown fields become extension data, and a default instance is returned for an empty
        /// message.
        /// </summary>
        private static Acme.Protoes.FC_Fight_Skip Read(Acme.Protoes.FC_Fight_Skip obj, ProtoReader reader)
        {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0)
            {
                switch (tmp)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_Skip value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_Skip()), reader);
                            obj = value;
                        }

                        int seatId = reader.ReadInt32();
                        obj.SeatId = seatId;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_Skip value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_Skip()), reader);
                            obj = value;
                        }

                        int step = reader.ReadInt32();
                        obj.Step = step;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_Skip value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_Skip()), reader);
                            obj = value;
                        }

                        string toAreaId = reader.ReadString();
                        // Only a non-null string overwrites ToAreaId, so a null result leaves any
                        // value already on a reused instance untouched.
                        if (toAreaId != null)
                        {
                            obj.ToAreaId = toAreaId;
                        }

                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_Skip value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_Skip()), reader);
                            obj = value;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            if (obj == null)
            {
                Acme.Protoes.FC_Fight_Skip value;
                ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_Skip()), reader);
                obj = value;
            }

            return obj;
        }

        /// <summary>
        /// Encodes an FC_Fight_TotalWealthChanged as two always-present varints: SeatId as field 1
        /// and Total as field 2. A negative Total is written by WriteInt32 as a ten-byte varint
        /// under standard protobuf int32 encoding.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_TotalWealthChanged obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_TotalWealthChanged))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_TotalWealthChanged), obj.GetType());
            }

            int seatId = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seatId, writer);
            int total = obj.Total;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(total, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes an FC_Fight_TotalWealthChanged. Field 1 fills SeatId, field 2 fills Total, and
        /// every other field is kept as extension data.
        /// </summary>
        private static Acme.Protoes.FC_Fight_TotalWealthChanged Read(Acme.Protoes.FC_Fight_TotalWealthChanged obj, ProtoReader reader)
        {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0)
            {
                switch (tmp)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TotalWealthChanged value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TotalWealthChanged()), reader);
                            obj = value;
                        }

                        int seatId = reader.ReadInt32();
                        obj.SeatId = seatId;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TotalWealthChanged value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TotalWealthChanged()), reader);
                            obj = value;
                        }

                        int total = reader.ReadInt32();
                        obj.Total = total;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TotalWealthChanged value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TotalWealthChanged()), reader);
                            obj = value;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            if (obj == null)
            {
                Acme.Protoes.FC_Fight_TotalWealthChanged value;
                ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TotalWealthChanged()), reader);
                obj = value;
            }

            return obj;
        }

        /// <summary>
        /// Encodes an FC_Fight_TransToLoc: SeatId as field 1, then the two optional strings Loc
        /// (field 2) and Tag (field 3). Each optional string is emitted only when it is non-null.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_TransToLoc obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_TransToLoc))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_TransToLoc), obj.GetType());
            }

            int seatId = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seatId, writer);
            string loc = obj.Loc;
            if (loc != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(loc, writer);
            }

            string tag;
            // Casting to object makes this a plain reference comparison with null. As with Loc, a
            // null Tag produces no field 3 on the wire.
            if ((object)(tag = obj.Tag) != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(tag, writer);
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes an FC_Fight_TransToLoc. SeatId comes from a varint, while Loc and Tag come from
        /// length-delimited strings, each assigned only when the read result is non-null.
        /// </summary>
        private static Acme.Protoes.FC_Fight_TransToLoc Read(Acme.Protoes.FC_Fight_TransToLoc obj, ProtoReader reader)
        {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0)
            {
                switch (tmp)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TransToLoc value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TransToLoc()), reader);
                            obj = value;
                        }

                        int seatId = reader.ReadInt32();
                        obj.SeatId = seatId;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TransToLoc value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TransToLoc()), reader);
                            obj = value;
                        }

                        string loc = reader.ReadString();
                        if (loc != null)
                        {
                            obj.Loc = loc;
                        }

                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TransToLoc value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TransToLoc()), reader);
                            obj = value;
                        }

                        string tag = reader.ReadString();
                        if (tag != null)
                        {
                            obj.Tag = tag;
                        }

                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TransToLoc value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TransToLoc()), reader);
                            obj = value;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            if (obj == null)
            {
                Acme.Protoes.FC_Fight_TransToLoc value;
                ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TransToLoc()), reader);
                obj = value;
            }

            return obj;
        }

        /// <summary>
        /// Encodes an FC_Fight_TriggerSkill. SeatId and SkillId are always written as fields 1 and
        /// 2, followed by every entry of ParaList as a separate field 3.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_TriggerSkill obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_TriggerSkill))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_TriggerSkill), obj.GetType());
            }

            int seatId = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seatId, writer);
            int skillId = obj.SkillId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillId, writer);
            List<string> paraList = obj.ParaList;
            if (paraList != null)
            {
                List<string> list = paraList;
                // The list is written unpacked: each element gets its own header. For example,
                // ["a", "b"] produces tag 0x1A, length 1, 'a', then tag 0x1A, length 1, 'b'. A
                // null list writes nothing, and an empty list also writes nothing.
                foreach (string para in list)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(para, writer);
                }
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes an FC_Fight_TriggerSkill. Fields 1 and 2 are integers, field 3 is a repeated
        /// string read in runs of consecutive headers, and unknown fields go to extension data.
        /// </summary>
        private static Acme.Protoes.FC_Fight_TriggerSkill Read(Acme.Protoes.FC_Fight_TriggerSkill obj, ProtoReader reader)
        {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0)
            {
                switch (tmp)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TriggerSkill value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TriggerSkill()), reader);
                            obj = value;
                        }

                        int seatId = reader.ReadInt32();
                        obj.SeatId = seatId;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TriggerSkill value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TriggerSkill()), reader);
                            obj = value;
                        }

                        int skillId = reader.ReadInt32();
                        obj.SkillId = skillId;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TriggerSkill value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TriggerSkill()), reader);
                            obj = value;
                        }

                        List<string> paraList;
                        if ((paraList = obj.ParaList) == null)
                        {
                            paraList = new List<string>();
                        }

                        // The field number is captured so the run-reading loop below can recognise
                        // further headers for this same repeated field.
                        int fieldNumber = reader.FieldNumber;
                        // The header for the first element was already consumed by the outer
                        // ReadFieldHeader, so this do-while reads a value before testing.
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number. A different field ends the run and is left for the
                        // outer while to handle.
                        do
                        {
                            paraList.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));

                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TriggerSkill value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TriggerSkill()), reader);
                            obj = value;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            if (obj == null)
            {
                Acme.Protoes.FC_Fight_TriggerSkill value;
                ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TriggerSkill()), reader);
                obj = value;
            }

            return obj;
        }

        /// <summary>
        /// Encodes an FC_Fight_TurnChanged, whose only known field is CurTurn as varint field 1,
        /// followed by extension data.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_TurnChanged obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_TurnChanged))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_TurnChanged), obj.GetType());
            }

            int curTurn = obj.CurTurn;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(curTurn, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes an FC_Fight_TurnChanged. Field 1 fills CurTurn and any other field is preserved
        /// as extension data.
        /// </summary>
        private static Acme.Protoes.FC_Fight_TurnChanged Read(Acme.Protoes.FC_Fight_TurnChanged obj, ProtoReader reader)
        {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0)
            {
                switch (tmp)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TurnChanged value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TurnChanged()), reader);
                            obj = value;
                        }

                        int curTurn = reader.ReadInt32();
                        obj.CurTurn = curTurn;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_TurnChanged value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TurnChanged()), reader);
                            obj = value;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            if (obj == null)
            {
                Acme.Protoes.FC_Fight_TurnChanged value;
                ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_TurnChanged()), reader);
                obj = value;
            }

            return obj;
        }

        /// <summary>
        /// Encodes an FC_Fight_UpdFSeatStast, whose single known field is a nested Lobby_FSeatStast
        /// message. Field 1 is written only when SeatStast is non-null.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_UpdFSeatStast obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_UpdFSeatStast))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_UpdFSeatStast), obj.GetType());
            }

            Lobby_FSeatStast seatStast = obj.SeatStast;
            if (seatStast != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // WireType.String marks a length-delimited field. StartSubItem opens the frame for
                // the nested message, the Lobby_FSeatStast Write overload fills it, and EndSubItem
                // closes it so the length prefix matches the nested bytes. The token must be
                // passed back to close the same frame.
                SubItemToken tmp = ProtoWriter.StartSubItem(seatStast, writer);
                Write(seatStast, writer);
                ProtoWriter.EndSubItem(tmp, writer);
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes an FC_Fight_UpdFSeatStast. Field 1 is read as a length-delimited
        /// Lobby_FSeatStast sub-message, and other fields become extension data.
        /// </summary>
        private static Acme.Protoes.FC_Fight_UpdFSeatStast Read(Acme.Protoes.FC_Fight_UpdFSeatStast obj, ProtoReader reader)
        {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0)
            {
                switch (tmp)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UpdFSeatStast value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UpdFSeatStast()), reader);
                            obj = value;
                        }

                        // The current SeatStast is handed to the nested Read.
                        // ProtoReader.StartSubItem reads the length prefix and limits the reader
                        // to that many bytes, so the nested loop stops at the end of the
                        // sub-message rather than the outer one. EndSubItem then restores the
                        // outer limit.
                        Lobby_FSeatStast current = obj.SeatStast;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Lobby_FSeatStast seatStast = Read(current, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // SeatStast is replaced only when the nested Read returned an instance, so
                        // a null result keeps the previous value.
                        if (seatStast != null)
                        {
                            obj.SeatStast = seatStast;
                        }

                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UpdFSeatStast value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UpdFSeatStast()), reader);
                            obj = value;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            if (obj == null)
            {
                Acme.Protoes.FC_Fight_UpdFSeatStast value;
                ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UpdFSeatStast()), reader);
                obj = value;
            }

            return obj;
        }

        /// <summary>
        /// Encodes an FC_Fight_UseFCard: SeatId as field 1, the optional CardEntityId string as
        /// field 2, and each ArgDict entry as a separate length-delimited KeyVal message under
        /// field 3.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_UseFCard obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_UseFCard))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_UseFCard), obj.GetType());
            }

            int seatId = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seatId, writer);
            string cardEntityId = obj.CardEntityId;
            if (cardEntityId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(cardEntityId, writer);
            }

            List<Acme.Protoes.KeyVal> argDict = obj.ArgDict;
            if (argDict != null)
            {
                List<Acme.Protoes.KeyVal> list = argDict;
                // Every KeyVal gets its own field 3 header and its own sub-item frame. For
                // example, two entries produce two independent length-prefixed blocks, which the
                // reader consumes one per loop pass.
                foreach (Acme.Protoes.KeyVal keyVal in list)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken tmp = ProtoWriter.StartSubItem(keyVal, writer);
                    Write(keyVal, writer);
                    ProtoWriter.EndSubItem(tmp, writer);
                }
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes an FC_Fight_UseFCard. SeatId and CardEntityId are read directly, while field 3
        /// is a run of KeyVal sub-messages read with the same consecutive-header loop used for
        /// repeated strings.
        /// </summary>
        private static Acme.Protoes.FC_Fight_UseFCard Read(Acme.Protoes.FC_Fight_UseFCard obj, ProtoReader reader)
        {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0)
            {
                switch (tmp)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UseFCard value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseFCard()), reader);
                            obj = value;
                        }

                        int seatId = reader.ReadInt32();
                        obj.SeatId = seatId;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UseFCard value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseFCard()), reader);
                            obj = value;
                        }

                        string cardEntityId = reader.ReadString();
                        if (cardEntityId != null)
                        {
                            obj.CardEntityId = cardEntityId;
                        }

                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UseFCard value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseFCard()), reader);
                            obj = value;
                        }

                        List<Acme.Protoes.KeyVal> argDict;
                        if ((argDict = obj.ArgDict) == null)
                        {
                            argDict = new List<Acme.Protoes.KeyVal>();
                        }

                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<Acme.Protoes.KeyVal> list = argDict;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Null is passed so each element's Read builds a fresh KeyVal, instead
                            // of merging into an earlier entry. Each decoded element is added in
                            // wire order.
                            Acme.Protoes.KeyVal keyVal = Read((Acme.Protoes.KeyVal)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(keyVal);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));

                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UseFCard value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseFCard()), reader);
                            obj = value;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            if (obj == null)
            {
                Acme.Protoes.FC_Fight_UseFCard value;
                ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseFCard()), reader);
                obj = value;
            }

            return obj;
        }

        /// <summary>
        /// Encodes an FC_Fight_UseTCard. It mirrors UseFCard except that ErrCode takes field 1,
        /// which shifts SeatId, CardEntityId and ArgDict to fields 2, 3 and 4. The reader must use
        /// the same numbering.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_UseTCard obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_UseTCard))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_UseTCard), obj.GetType());
            }

            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errCode, writer);
            int seatId = obj.SeatId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seatId, writer);
            string cardEntityId = obj.CardEntityId;
            if (cardEntityId != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(cardEntityId, writer);
            }

            List<Acme.Protoes.KeyVal> argDict = obj.ArgDict;
            if (argDict != null)
            {
                List<Acme.Protoes.KeyVal> list = argDict;
                foreach (Acme.Protoes.KeyVal keyVal in list)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken tmp = ProtoWriter.StartSubItem(keyVal, writer);
                    Write(keyVal, writer);
                    ProtoWriter.EndSubItem(tmp, writer);
                }
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes an FC_Fight_UseTCard with ErrCode as field 1, SeatId as 2, CardEntityId as 3,
        /// and repeated KeyVal sub-messages as 4. Unknown fields are stored as extension data.
        /// </summary>
        private static Acme.Protoes.FC_Fight_UseTCard Read(Acme.Protoes.FC_Fight_UseTCard obj, ProtoReader reader)
        {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0)
            {
                switch (tmp)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UseTCard value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseTCard()), reader);
                            obj = value;
                        }

                        int errCode = reader.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UseTCard value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseTCard()), reader);
                            obj = value;
                        }

                        int seatId = reader.ReadInt32();
                        obj.SeatId = seatId;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UseTCard value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseTCard()), reader);
                            obj = value;
                        }

                        string cardEntityId = reader.ReadString();
                        if (cardEntityId != null)
                        {
                            obj.CardEntityId = cardEntityId;
                        }

                        break;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UseTCard value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseTCard()), reader);
                            obj = value;
                        }

                        List<Acme.Protoes.KeyVal> argDict;
                        if ((argDict = obj.ArgDict) == null)
                        {
                            argDict = new List<Acme.Protoes.KeyVal>();
                        }

                        // As with UseFCard, the first KeyVal header has already been read. The
                        // loop keeps consuming sub-messages while the next header is field 4
                        // again.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<Acme.Protoes.KeyVal> list = argDict;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            Acme.Protoes.KeyVal keyVal = Read((Acme.Protoes.KeyVal)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(keyVal);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));

                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            Acme.Protoes.FC_Fight_UseTCard value;
                            ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseTCard()), reader);
                            obj = value;
                        }

                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            if (obj == null)
            {
                Acme.Protoes.FC_Fight_UseTCard value;
                ProtoReader.NoteObject((object)(value = new Acme.Protoes.FC_Fight_UseTCard()), reader);
                obj = value;
            }

            return obj;
        }

        /// <summary>
        /// Encodes an FC_Fight_WaitOp. It writes an optional WaitId string, repeated seat IDs and
        /// operation names, an optional MainOpName, an always-present 64-bit ExpireTimestamp, and
        /// up to four optional nested option messages. Each option message is written only when its
        /// property is non-null.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_WaitOp obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.FC_Fight_WaitOp))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_WaitOp), obj.GetType());
            }

            string waitId = obj.WaitId;
            if (waitId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(waitId, writer);
            }

            List<int> seatIdList = obj.SeatIdList;
            // Seat IDs are written unpacked, one header per value. For example, SeatIdList [2, 5]
            // becomes 0x10 0x02 0x10 0x05, where 0x10 is field 2 with wire type 0. A null list
            // contributes no bytes.
            if (seatIdList != null)
            {
                List<int> seatIds = seatIdList;
                foreach (int seatId in seatIds)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(seatId, writer);
                }
            }

            List<string> waitOpNameList = obj.WaitOpNameList;
            if (waitOpNameList != null)
            {
                List<string> names = waitOpNameList;
                // Each name is written as its own field 3 string in list order, so the reader sees
                // them as a run of repeated headers.
                foreach (string name in names)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }

            string mainOpName = obj.MainOpName;
            if (mainOpName != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(mainOpName, writer);
            }

            // ExpireTimestamp is written as field 5 even when it is zero. Because it goes through
            // WriteInt64, values beyond the 32-bit range are kept intact.
            long expireTimestamp = obj.ExpireTimestamp;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(expireTimestamp, writer);
            // Fields 6 to 9 each carry a different option type. Each one is framed as its own
            // length-delimited sub-message and written by the overload for that option type. Any
            // combination of them may appear, since every one is checked against null
            // independently.
            Fight_WaitOption_SellAreasAndBuildingsOp sellOption;
            if ((object)(sellOption = obj.SellAreasAndBuildingsOpOption) != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)sellOption, writer);
                Write(sellOption, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            Fight_WaitOption_AnsForPKOp ansForPkOption;
            if ((object)(ansForPkOption = obj.AnsForPKOpOption) != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)ansForPkOption, writer);
                Write(ansForPkOption, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            Fight_WaitOption_HandFCard handFCardOption;
            if ((object)(handFCardOption = obj.HandFCardOption) != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)handFCardOption, writer);
                Write(handFCardOption, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            Fight_WaitOption_RerollOp rerollOption;
            if ((object)(rerollOption = obj.RerollOpOption) != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)rerollOption, writer);
                Write(rerollOption, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            // Unknown fields kept from an earlier Read of this WaitOp are appended after field 9,
            // preserving them on a round trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
