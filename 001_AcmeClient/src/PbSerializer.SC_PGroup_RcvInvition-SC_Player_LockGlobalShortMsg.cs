/*
 * Hand-coded protobuf-net serialization for a group of message types, as private static Read and
 * Write overloads on the partial TypeModel subclass, picked by the static type of their first
 * argument. Each Write checks that the object is exactly the declared type, emits each known field
 * as a field header followed by its value (some only when not at their default), and finishes by
 * re-emitting any stored extension data. Each Read loops over field headers until the reader
 * returns zero. It creates the target instance on the first field it meets, assigns known fields,
 * and stashes unknown ones as extension data so a later Write emits them again. Nested messages
 * are bracketed by StartSubItem/EndSubItem around a call to the overload for the inner type, and
 * every Read returns a non-null instance even for an empty message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;
namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Reads one SC_PGroup_RcvInvition from the current message or sub-item. Passing an
        /// existing obj fills that instance in place. Passing null makes the method build the
        /// instance the first time it needs one, so the caller must use the returned reference
        /// rather than the one it passed.
        /// </summary>
        private static Acme.Protoes.SC_PGroup_RcvInvition Read(Acme.Protoes.SC_PGroup_RcvInvition obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader yields the next field number, or zero once the message or sub-item
            // is exhausted, which ends the loop. Fields may arrive in any order, and a field seen
            // twice simply overwrites the earlier value.
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            // The instance is created inside each case rather than before the
                            // loop, so a non-null obj supplied by the caller is reused and never
                            // replaced.
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_PGroup_RcvInvition newobj = new global::Acme.Protoes.SC_PGroup_RcvInvition();
                                // NoteObject registers the freshly built instance with the reader
                                // before any field is assigned to it. Every creation site in this
                                // file repeats this call right after construction, and a new site
                                // should do the same.
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            string value = reader.ReadString();
                            // A null result leaves FromFriendId untouched, so the property keeps
                            // whatever value the instance already held.
                            if(value != null)
                            {
                                obj.FromFriendId = value;
                            }
                        }
                        break;
                    // Field numbers this overload does not know, such as a field 2 from a sender
                    // with a larger schema, are not dropped. AppendExtensionData copies the raw
                    // field into the object's extension storage. That requires the type to
                    // implement IExtensible, or the cast throws.
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_PGroup_RcvInvition newobj = new global::Acme.Protoes.SC_PGroup_RcvInvition();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // When the input holds no fields at all, as with a zero-length message, obj is still
            // null after the loop. Creating it here means the method never returns null.
            if(obj == null)
            {
                global::Acme.Protoes.SC_PGroup_RcvInvition newobj = new global::Acme.Protoes.SC_PGroup_RcvInvition();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Writes SC_PGroup_RefuseInvition as a single varint field 1 holding ErrCode, followed by
        /// any extension data captured by an earlier Read.
        /// </summary>
        private static void Write(Acme.Protoes.SC_PGroup_RefuseInvition obj, ProtoWriter writer)
        {
            // Only the exact type is accepted. An instance of a subclass throws through
            // ThrowUnexpectedSubtype instead of being written with this type's field layout.
            if(obj.GetType() != typeof(Acme.Protoes.SC_PGroup_RefuseInvition))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_PGroup_RefuseInvition), obj.GetType());
            }
            int field1 = obj.ErrCode;
            // ErrCode is written even when zero. Field 1 with wire type Variant gives the tag byte
            // 0x08, so ErrCode 0 costs two bytes, 08 00. A negative int32 such as -1 is
            // sign-extended to a ten-byte varint, as the protobuf encoding specifies.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
            // Extension data goes after all known fields, so unknown fields kept by a previous
            // Read are written back out and survive a read-modify-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the writer above. Field 1 is read as an Int32 into ErrCode, any other field goes
        /// to extension storage, and empty input still yields a fresh instance.
        /// </summary>
        private static Acme.Protoes.SC_PGroup_RefuseInvition Read(Acme.Protoes.SC_PGroup_RefuseInvition obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_PGroup_RefuseInvition newobj = new global::Acme.Protoes.SC_PGroup_RefuseInvition();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            // An int has no null case, so unlike the string fields each occurrence
                            // of field 1 overwrites ErrCode. If the field appears twice, the last
                            // value wins.
                            int value = reader.ReadInt32();
                            obj.ErrCode = value;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_PGroup_RefuseInvition newobj = new global::Acme.Protoes.SC_PGroup_RefuseInvition();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_PGroup_RefuseInvition newobj = new global::Acme.Protoes.SC_PGroup_RefuseInvition();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Writes ErrCode as field 1 and ChengHaoItemId as field 2, both as varints and both always
        /// present. A reader of this output therefore sees explicit zeros rather than missing
        /// fields.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_ChangeChengHao obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_ChangeChengHao))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_ChangeChengHao), obj.GetType());
            }
            int field1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
            long field2 = obj.ChengHaoItemId;
            // ChengHaoItemId is a long and goes through WriteInt64. Field 2 with Variant gives the
            // tag 0x10, and a value of 300 then follows as the varint bytes AC 02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(field2, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads field 1 as Int32 into ErrCode and field 2 as Int64 into ChengHaoItemId. The cases
        /// are independent, so a message carrying only field 2 leaves ErrCode at the instance's
        /// existing value.
        /// </summary>
        private static Acme.Protoes.SC_Player_ChangeChengHao Read(Acme.Protoes.SC_Player_ChangeChengHao obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_ChangeChengHao newobj = new global::Acme.Protoes.SC_Player_ChangeChengHao();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            int value = reader.ReadInt32();
                            obj.ErrCode = value;
                        }
                        break;
                    case 2:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_ChangeChengHao newobj = new global::Acme.Protoes.SC_Player_ChangeChengHao();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            // The 64-bit read matches the WriteInt64 in the writer, so values
                            // outside the int range come back intact into the long property.
                            long value = reader.ReadInt64();
                            obj.ChengHaoItemId = value;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_ChangeChengHao newobj = new global::Acme.Protoes.SC_Player_ChangeChengHao();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_ChangeChengHao newobj = new global::Acme.Protoes.SC_Player_ChangeChengHao();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Same shape as the ChengHao writer, except that field 2 is HeadItemTid as a 32-bit
        /// varint. Both fields are always written, so the smallest output is 08 00 10 00.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_ChangeHead obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_ChangeHead))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_ChangeHead), obj.GetType());
            }
            int field1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
            int field2 = obj.HeadItemTid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field2, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static Acme.Protoes.SC_Player_ChangeHead Read(Acme.Protoes.SC_Player_ChangeHead obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                // value is declared once outside the switch and shared by both Int32 cases. Each
                // case assigns it before use, so no value carries over from one field to the next.
                int value;
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_ChangeHead newobj = new global::Acme.Protoes.SC_Player_ChangeHead();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.ErrCode = value;
                        }
                        break;
                    case 2:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_ChangeHead newobj = new global::Acme.Protoes.SC_Player_ChangeHead();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.HeadItemTid = value;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_ChangeHead newobj = new global::Acme.Protoes.SC_Player_ChangeHead();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_ChangeHead newobj = new global::Acme.Protoes.SC_Player_ChangeHead();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Writes ErrCode always, but omits NewNickName when it is null or "" and Gender when it is
        /// zero. With those two at their defaults, the output holds only field 1 plus extension
        /// data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_ChangeNickName obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_ChangeNickName))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_ChangeNickName), obj.GetType());
            }
            int field1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
            string field2 = obj.NewNickName;
            // Both null and "" suppress field 2 here. Since the reader below leaves NewNickName
            // unchanged when field 2 is absent, writing an instance with an empty name does not
            // clear the name on an instance that is later filled from these bytes.
            if(field2 != null && !field2.Equals(""))
            {
                // Strings are length-delimited. The tag 0x12 for field 2 is followed by the UTF-8
                // byte count and then the bytes, so a three-character ASCII name takes five bytes
                // in all.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(field2, writer);
            }
            int field3 = obj.Gender;
            // Zero is the only Gender value left out. Any other value, negative ones included, is
            // written as field 3 with tag 0x18.
            if(field3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(field3, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes up to three fields. Because the writer omits a zero Gender and an empty
        /// NewNickName, a message carrying only ErrCode leaves those two properties at whatever the
        /// instance held before; for a newly created instance that is its constructor default.
        /// </summary>
        private static Acme.Protoes.SC_Player_ChangeNickName Read(Acme.Protoes.SC_Player_ChangeNickName obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                // value serves the two Int32 fields 1 and 3, while the field 2 string needs its
                // own local, value2, because the types differ.
                int value;
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_ChangeNickName newobj = new global::Acme.Protoes.SC_Player_ChangeNickName();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.ErrCode = value;
                        }
                        break;
                    case 2:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_ChangeNickName newobj = new global::Acme.Protoes.SC_Player_ChangeNickName();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            string value2 = reader.ReadString();
                            // A null string is ignored rather than assigned, so the previous
                            // NewNickName is kept instead of being cleared.
                            if(value2 != null)
                            {
                                obj.NewNickName = value2;
                            }
                        }
                        break;
                    case 3:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_ChangeNickName newobj = new global::Acme.Protoes.SC_Player_ChangeNickName();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.Gender = value;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_ChangeNickName newobj = new global::Acme.Protoes.SC_Player_ChangeNickName();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_ChangeNickName newobj = new global::Acme.Protoes.SC_Player_ChangeNickName();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Carries a single always-written ErrCode as field 1, followed by extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_CreatePlayer obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_CreatePlayer))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_CreatePlayer), obj.GetType());
            }
            int field1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Single-field decode of ErrCode. Any other field number lands in extension storage
        /// instead of being discarded, and it reappears when this instance is written again.
        /// </summary>
        private static Acme.Protoes.SC_Player_CreatePlayer Read(Acme.Protoes.SC_Player_CreatePlayer obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_CreatePlayer newobj = new global::Acme.Protoes.SC_Player_CreatePlayer();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            int value = reader.ReadInt32();
                            obj.ErrCode = value;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_CreatePlayer newobj = new global::Acme.Protoes.SC_Player_CreatePlayer();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_CreatePlayer newobj = new global::Acme.Protoes.SC_Player_CreatePlayer();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Same wire layout as CreatePlayer: varint field 1 for ErrCode, then extensions. Each type
        /// still has its own exact-type guard, so one cannot be passed to the other's writer.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_ErrOccured obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_ErrOccured))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_ErrOccured), obj.GetType());
            }
            int field1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes ErrCode from field 1. A message without field 1 still returns an instance, with
        /// ErrCode at the instance's existing value.
        /// </summary>
        private static Acme.Protoes.SC_Player_ErrOccured Read(Acme.Protoes.SC_Player_ErrOccured obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_ErrOccured newobj = new global::Acme.Protoes.SC_Player_ErrOccured();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            int value = reader.ReadInt32();
                            obj.ErrCode = value;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_ErrOccured newobj = new global::Acme.Protoes.SC_Player_ErrOccured();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_ErrOccured newobj = new global::Acme.Protoes.SC_Player_ErrOccured();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Another ErrCode-only layout: field 1 is always written, so even a zero code produces the
        /// two bytes 08 00 ahead of any extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_GetAllData obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_GetAllData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_GetAllData), obj.GetType());
            }
            int field1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads ErrCode from field 1 and routes every other field to extension storage, following
        /// the same creation and null-return rules as the other readers.
        /// </summary>
        private static Acme.Protoes.SC_Player_GetAllData Read(Acme.Protoes.SC_Player_GetAllData obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetAllData newobj = new global::Acme.Protoes.SC_Player_GetAllData();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            int value = reader.ReadInt32();
                            obj.ErrCode = value;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_GetAllData newobj = new global::Acme.Protoes.SC_Player_GetAllData();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_GetAllData newobj = new global::Acme.Protoes.SC_Player_GetAllData();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Writes the invite code as field 1 and four counters as fields 2 to 5. The counters are
        /// always written; the code string only when non-null.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_GetInviteData obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_GetInviteData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_GetInviteData), obj.GetType());
            }
            string field1 = obj.MyInviteCode;
            // Unlike NewNickName, an empty MyInviteCode is still written. The empty string
            // produces tag 0x0A followed by a zero length, two bytes in total. Only null is left
            // out.
            if(field1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(field1, writer);
            }
            int field2 = obj.UsedTimes_MyInviteCode;
            // The four Int32 counters are written in field-number order. With all of them at zero
            // they still take eight bytes: tags 10, 18, 20 and 28, each followed by 00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field2, writer);
            int field3 = obj.MaxUseTimes_MyInviteCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field3, writer);
            int field4 = obj.UsedTimes_OthersInviteCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field4, writer);
            int field5 = obj.MaxUseTimes_OthersInviteCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field5, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Routes field 1 to the string path and fields 2 to 5 to the shared int local. Because
        /// each case only assigns its own property, a message with field 5 before field 2 decodes
        /// to the same object.
        /// </summary>
        private static Acme.Protoes.SC_Player_GetInviteData Read(Acme.Protoes.SC_Player_GetInviteData obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                int value;
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetInviteData newobj = new global::Acme.Protoes.SC_Player_GetInviteData();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            string value2 = reader.ReadString();
                            // Same null guard as the other string fields: a null read keeps the
                            // existing MyInviteCode.
                            if(value2 != null)
                            {
                                obj.MyInviteCode = value2;
                            }
                        }
                        break;
                    case 2:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetInviteData newobj = new global::Acme.Protoes.SC_Player_GetInviteData();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.UsedTimes_MyInviteCode = value;
                        }
                        break;
                    case 3:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetInviteData newobj = new global::Acme.Protoes.SC_Player_GetInviteData();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.MaxUseTimes_MyInviteCode = value;
                        }
                        break;
                    case 4:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetInviteData newobj = new global::Acme.Protoes.SC_Player_GetInviteData();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.UsedTimes_OthersInviteCode = value;
                        }
                        break;
                    case 5:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetInviteData newobj = new global::Acme.Protoes.SC_Player_GetInviteData();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.MaxUseTimes_OthersInviteCode = value;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_GetInviteData newobj = new global::Acme.Protoes.SC_Player_GetInviteData();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_GetInviteData newobj = new global::Acme.Protoes.SC_Player_GetInviteData();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Writes ErrCode, an optional nested PlayerData message, CheckinTimestamp always, and
        /// CheckinTimestamp_NianShou only when non-zero. The last of these goes out as field 11,
        /// after field 3.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_GetPlayer obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_GetPlayer))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_GetPlayer), obj.GetType());
            }
            int field1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
            Acme.Protoes.Player_PlayerData field2 = obj.PlayerData;
            // A null PlayerData writes nothing for field 2. The reader below then leaves the
            // property unchanged, so null on this side does not clear a value on an instance being
            // filled.
            if(field2 != null)
            {
                // The nested message is length-delimited, so its header uses wire type String. The
                // header, StartSubItem, the inner Write and EndSubItem must stay in this order,
                // and EndSubItem must receive the token that StartSubItem returned.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token_field2 = ProtoBuf.ProtoWriter.StartSubItem(field2, writer);
                // Overload resolution picks the Player_PlayerData overload of Write from the
                // static type of field2.
                Write(field2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_field2, writer);
            }
            long field3 = obj.CheckinTimestamp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(field3, writer);
            long field11 = obj.CheckinTimestamp_NianShou;
            // Field 11 is skipped at 0L, while field 3 is written even when zero. Field 11 with
            // Variant has the tag byte 0x58, that is 11 times 8.
            if(field11 != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(field11, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes four known fields, including the nested PlayerData. Field numbers between 3 and
        /// 11 have no case here and fall to the default branch as extension data.
        /// </summary>
        private static Acme.Protoes.SC_Player_GetPlayer Read(Acme.Protoes.SC_Player_GetPlayer obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                int value;
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetPlayer newobj = new global::Acme.Protoes.SC_Player_GetPlayer();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.ErrCode = value;
                        }
                        break;
                    case 2:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetPlayer newobj = new global::Acme.Protoes.SC_Player_GetPlayer();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            // The current PlayerData, possibly null, is handed to the
                            // Player_PlayerData Read overload. Its result replaces the property
                            // only when non-null.
                            Acme.Protoes.Player_PlayerData oldvalue_field2 = obj.PlayerData;
                            // StartSubItem takes the length prefix and limits the reader to the
                            // nested bytes. The inner Read's loop therefore ends at zero when
                            // those bytes run out instead of consuming the rest of the outer
                            // message, and EndSubItem with the same token restores the outer
                            // limit.
                            ProtoBuf.SubItemToken token0000 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            Acme.Protoes.Player_PlayerData newvalue_field2 = Read(oldvalue_field2, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token0000, reader);
                            if(newvalue_field2 != null)
                            {
                                obj.PlayerData = newvalue_field2;
                            }
                        }
                        break;
                    case 3:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetPlayer newobj = new global::Acme.Protoes.SC_Player_GetPlayer();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            // Both timestamps use 64-bit reads into long properties, so they need
                            // their own local rather than the shared int value.
                            long value3 = reader.ReadInt64();
                            obj.CheckinTimestamp = value3;
                        }
                        break;
                    case 11:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetPlayer newobj = new global::Acme.Protoes.SC_Player_GetPlayer();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            // The name value3 appears in both the field 3 and field 11 cases,
                            // which compiles because each case body is its own block scope.
                            long value3 = reader.ReadInt64();
                            obj.CheckinTimestamp_NianShou = value3;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_GetPlayer newobj = new global::Acme.Protoes.SC_Player_GetPlayer();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_GetPlayer newobj = new global::Acme.Protoes.SC_Player_GetPlayer();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Writes ErrCode and PlayerStatus as always-present varint fields 1 and 2, then extension
        /// data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_GetPlayerStatus obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_GetPlayerStatus))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_GetPlayerStatus), obj.GetType());
            }
            int field1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
            int field2 = obj.PlayerStatus;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field2, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads ErrCode and PlayerStatus through the shared int local. An absent field leaves its
        /// property as it was, and unknown fields go to extension storage.
        /// </summary>
        private static Acme.Protoes.SC_Player_GetPlayerStatus Read(Acme.Protoes.SC_Player_GetPlayerStatus obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                int value;
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetPlayerStatus newobj = new global::Acme.Protoes.SC_Player_GetPlayerStatus();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.ErrCode = value;
                        }
                        break;
                    case 2:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_GetPlayerStatus newobj = new global::Acme.Protoes.SC_Player_GetPlayerStatus();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            value = reader.ReadInt32();
                            obj.PlayerStatus = value;
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_GetPlayerStatus newobj = new global::Acme.Protoes.SC_Player_GetPlayerStatus();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_GetPlayerStatus newobj = new global::Acme.Protoes.SC_Player_GetPlayerStatus();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
        /// <summary>
        /// Writes only the ErrMsg string, as field 1, and only when it is not null. Unlike most
        /// types here, this message has no ErrCode field.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_LockGlobalShortMsg obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Acme.Protoes.SC_Player_LockGlobalShortMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Player_LockGlobalShortMsg), obj.GetType());
            }
            string field1 = obj.ErrMsg;
            // With a null ErrMsg and no stored extensions, this writer emits zero bytes. The
            // reader below turns that into a new instance with ErrMsg left at its default.
            if(field1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(field1, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Same pattern as the RcvInvition reader: one string field, null results ignored, unknown
        /// fields kept, and a non-null result in every case.
        /// </summary>
        private static Acme.Protoes.SC_Player_LockGlobalShortMsg Read(Acme.Protoes.SC_Player_LockGlobalShortMsg obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if(obj == null)
                            {
                                global::Acme.Protoes.SC_Player_LockGlobalShortMsg newobj = new global::Acme.Protoes.SC_Player_LockGlobalShortMsg();
                                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                                obj = newobj;
                            }
                            string value = reader.ReadString();
                            if(value != null)
                            {
                                obj.ErrMsg = value;
                            }
                        }
                        break;
                    default:
                        if(obj == null)
                        {
                            global::Acme.Protoes.SC_Player_LockGlobalShortMsg newobj = new global::Acme.Protoes.SC_Player_LockGlobalShortMsg();
                            ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // Reached with obj still null when the input has no fields, for example the output of
            // the writer above for a null ErrMsg with no extension data.
            if(obj == null)
            {
                global::Acme.Protoes.SC_Player_LockGlobalShortMsg newobj = new global::Acme.Protoes.SC_Player_LockGlobalShortMsg();
                ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            return obj;
        }
    }
}
