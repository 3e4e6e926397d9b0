/*
 * Encodes and decodes a set of server-to-client message types in the protobuf binary format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each type gets a static Write that emits its fields
 * in ascending field-number order and a static Read that fills an instance from a stream. The
 * methods are overloads told apart only by their first parameter type, so a nested message or list
 * entry is handled by calling Read or Write with a value of that entry's type. Each nested value
 * is wrapped in a StartSubItem/EndSubItem pair that bounds its length. Readers create their result
 * lazily and register it with the reader, and writers finish by emitting any extension data kept
 * from an earlier read.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

using ProtoBuf.Meta;
using System.Collections.Generic;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {

/// <summary>
/// Decodes one SC_Hometown_SettlePaiQian from the current message or sub-item, filling obj when a
/// caller passes one and creating an instance otherwise. Fields 1 and 2 are varints for ErrCode and
/// IsSucc, field 3 is a repeated run of TC sub-messages, and every other field number is kept as
/// extension data. The tail makes sure the result is never null.
/// </summary>
private static Acme.Protoes.SC_Hometown_SettlePaiQian Read(Acme.Protoes.SC_Hometown_SettlePaiQian obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the enclosing
            // message or sub-item, so the loop stops there. Fields may arrive in any order, and a
            // scalar field seen twice simply overwrites the value set the first time.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The instance is created only when the first field arrives. Passing a
                        // non-null obj therefore lets a caller decode into an existing object
                        // instead of getting a new one.
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Hometown_SettlePaiQian _newObj = new global::Acme.Protoes.SC_Hometown_SettlePaiQian();
                            // NoteObject registers the new instance with the reader before any
                            // field is set on it. The same three steps of create, register and
                            // assign repeat in every case and at the tail, so a change to
                            // construction must be made in each copy.
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            // ReadInt32 decodes the varint payload. For example, the bytes 08 05
                            // are field 1 with wire type Variant and value 5, so ErrCode becomes
                            // 5.
                            var val = reader.ReadInt32();
                            obj.ErrCode = val;
                        }
                        // continue goes back to the while loop for the next header; every case
                        // ends this way, so no case falls into the next.
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Hometown_SettlePaiQian _newObj = new global::Acme.Protoes.SC_Hometown_SettlePaiQian();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            // The matching writers emit false as varint 0 and true as varint 1, so
                            // a well-formed IsSucc takes a single byte after its header byte 10.
                            var val = reader.ReadBoolean();
                            obj.IsSucc = val;
                        }
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Hometown_SettlePaiQian _newObj = new global::Acme.Protoes.SC_Hometown_SettlePaiQian();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            // Decoded entries go onto the list already held in Awards when there
                            // is one; otherwise reval is a fresh list.
                            var reval = obj.Awards ?? new global::System.Collections.Generic.List<global::Acme.Protoes.TC>();
                            // The current field number is captured so the loop below can keep
                            // taking consecutive entries of this repeated field without returning
                            // to the switch for each one.
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                // StartSubItem limits reading to this entry's length prefix and
                                // returns a token that EndSubItem must receive once the entry has
                                // been read. The pair must stay around the nested Read, or the
                                // reader would run past the entry into the parent's following
                                // fields.
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The null cast selects the TC overload of Read and asks it for a
                                // fresh element for each entry, rather than decoding into an
                                // existing one.
                                var item = Read((global::Acme.Protoes.TC)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                // After each entry, TryReadFieldHeader takes the next header only
                                // if it carries the same field number. Any other header is left
                                // for the outer loop, so interleaved fields still reach their own
                                // cases.
                                reval.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    // Unknown field numbers are not discarded. AppendExtensionData stores the raw
                    // field on obj, so a later Write of the same object can emit it again through
                    // ProtoWriter.AppendExtensionData.
                    default:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Hometown_SettlePaiQian _newObj = new global::Acme.Protoes.SC_Hometown_SettlePaiQian();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            // Reached when the stream held no fields at all, for example a nested sub-item whose
            // length prefix is 0. The method then returns an empty instance instead of null, so
            // callers never need a null check on the result.
            if (obj == null)
            {
                global::Acme.Protoes.SC_Hometown_SettlePaiQian _newObj = new global::Acme.Protoes.SC_Hometown_SettlePaiQian();
                global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                obj = _newObj;
            }
            return obj;
        }

        


        /// <summary>
        /// Encodes SC_Hometown_UpgradeBuilding as three varint fields: 1 ErrCode, 2 AreaId and 3
        /// IsUseDiamond, followed by any kept extension data. All three are written
        /// unconditionally, so zero and false values still cost a header byte plus a value byte
        /// each.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Hometown_UpgradeBuilding obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact declared type is accepted, and a derived instance makes
            // ThrowUnexpectedSubtype throw instead of writing only the fields declared here. obj
            // must not be null, since GetType is called on it before any field is read.
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Hometown_UpgradeBuilding))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Hometown_UpgradeBuilding), obj.GetType());
            }
            {
                var val = obj.ErrCode;
                // The header packs the field number and wire type as (field << 3) | wireType, so
                // field 1 with Variant (0) is the single byte 08. A negative ErrCode such as -1 is
                // sign-extended under int32 encoding and takes ten bytes after the header.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                var val = obj.AreaId;
                // Field 2 with Variant gives header byte 10. An AreaId of 7 is then the single
                // byte 07, so this field takes two bytes on the wire.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                var val = obj.IsUseDiamond;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // WriteBoolean emits 1 for true and 0 for false. With IsUseDiamond true, field 3
                // therefore appears as the bytes 18 01.
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // Extension data stored by an earlier Read of this object is written after the known
            // fields. Fields this code does not recognise therefore survive a read-then-write
            // round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes SC_Hometown_UpgradeBuilding with the same lazy-creation loop as the other
        /// readers. Its three cases mirror the writer above field for field, so a value produced by
        /// Write reads back with the same ErrCode, AreaId and IsUseDiamond.
        /// </summary>
        private static Acme.Protoes.SC_Hometown_UpgradeBuilding Read(Acme.Protoes.SC_Hometown_UpgradeBuilding obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Hometown_UpgradeBuilding _newObj = new global::Acme.Protoes.SC_Hometown_UpgradeBuilding();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.ErrCode = val;
                        }
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Hometown_UpgradeBuilding _newObj = new global::Acme.Protoes.SC_Hometown_UpgradeBuilding();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.AreaId = val;
                        }
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Hometown_UpgradeBuilding _newObj = new global::Acme.Protoes.SC_Hometown_UpgradeBuilding();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadBoolean();
                            obj.IsUseDiamond = val;
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Hometown_UpgradeBuilding _newObj = new global::Acme.Protoes.SC_Hometown_UpgradeBuilding();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Hometown_UpgradeBuilding _newObj = new global::Acme.Protoes.SC_Hometown_UpgradeBuilding();
                global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                obj = _newObj;
            }
            return obj;
        }

        /// <summary>
        /// Encodes SC_InvitePlayer_GetData with ErrCode and IsInvitedOthers always written and
        /// MyCode written only when it is not null. Each ElemList entry then goes out as its own
        /// field 11 record, and the method ends with extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_InvitePlayer_GetData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_InvitePlayer_GetData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_InvitePlayer_GetData), obj.GetType());
            }
            {
                var val = obj.ErrCode;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // A null MyCode is skipped entirely, so the reader sees no field 2 and leaves MyCode
            // as it was. A non-null value is written as a length-prefixed UTF-8 string with header
            // byte 12.
            if (obj.MyCode != null)
            {
                var val = obj.MyCode;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
            {
                var val = obj.IsInvitedOthers;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // List entries are written unpacked, each with its own header of wire type String
            // followed by a length-prefixed body. For field 11 the header is (11 << 3) | 2 = 90,
            // hex 5A, so three entries produce three 5A-led records. Both a null list and an empty
            // list write nothing.
            if (obj.ElemList != null)
            {
                foreach (var val in obj.ElemList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem sets up the length prefix for this entry and EndSubItem
                    // completes it once the nested Write has produced the body. The two calls must
                    // stay paired around the nested Write, and the same token must be handed back.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes SC_InvitePlayer_GetData. Field 11 is read as a run of InvitePlayer_ElemData
        /// sub-messages, while field numbers 4 through 10, like any other unlisted number, fall to
        /// the default case and are kept as extension data.
        /// </summary>
        private static Acme.Protoes.SC_InvitePlayer_GetData Read(Acme.Protoes.SC_InvitePlayer_GetData obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_GetData _newObj = new global::Acme.Protoes.SC_InvitePlayer_GetData();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.ErrCode = val;
                        }
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_GetData _newObj = new global::Acme.Protoes.SC_InvitePlayer_GetData();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadString();
                            // MyCode is assigned only when ReadString gives a non-null value, so a
                            // value already on obj is not replaced with null.
                            if (val != null)
                                obj.MyCode = val;
                        }
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_GetData _newObj = new global::Acme.Protoes.SC_InvitePlayer_GetData();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadBoolean();
                            // A repeated field 3 leaves the flag from the last occurrence, since
                            // each one overwrites the previous value.
                            obj.IsInvitedOthers = val;
                        }
                        continue;
                    case 11:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_GetData _newObj = new global::Acme.Protoes.SC_InvitePlayer_GetData();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var reval = obj.ElemList ?? new global::System.Collections.Generic.List<global::Acme.Protoes.InvitePlayer_ElemData>();
                            // Consecutive field 11 records are gathered in one pass of the do
                            // loop. If another field sits between two runs of field 11, the switch
                            // reaches this case again and reval is once more taken from ElemList,
                            // or is a fresh list.
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The null cast selects the InvitePlayer_ElemData overload, which
                                // decodes each entry bounded by the sub-item started just above.
                                var item = Read((global::Acme.Protoes.InvitePlayer_ElemData)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                reval.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_GetData _newObj = new global::Acme.Protoes.SC_InvitePlayer_GetData();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            if (obj == null)
            {
                global::Acme.Protoes.SC_InvitePlayer_GetData _newObj = new global::Acme.Protoes.SC_InvitePlayer_GetData();
                global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                obj = _newObj;
            }
            return obj;
        }

        /// <summary>
        /// Encodes SC_InvitePlayer_PickAward in ascending field order. ErrCode and BoxIndex go out
        /// as varints in fields 1 and 3, TarPlayerId goes in field 2 when it is not null, and each
        /// Awards entry is a TC sub-message in field 4.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_InvitePlayer_PickAward obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_InvitePlayer_PickAward))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_InvitePlayer_PickAward), obj.GetType());
            }
            {
                var val = obj.ErrCode;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // TarPlayerId is optional on the wire, and a null value writes no field 2 at all. The
            // reader then leaves the target's existing value in place.
            if (obj.TarPlayerId != null)
            {
                var val = obj.TarPlayerId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
            {
                var val = obj.BoxIndex;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // BoxIndex is written even when it is 0, as the bytes 18 00, so the reader always
                // sees field 3 from this writer.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.Awards != null)
            {
                foreach (var val in obj.Awards)
                {
                    // The header here is (4 << 3) | 2 = 34, hex 22, repeated once per Awards
                    // entry. Each header is followed by the entry's length and the body written by
                    // the TC overload of Write.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads what the PickAward writer produces. The Awards handling matches SettlePaiQian's
        /// except for field number 4, and a field 3 value overwrites BoxIndex each time it appears.
        /// </summary>
        private static Acme.Protoes.SC_InvitePlayer_PickAward Read(Acme.Protoes.SC_InvitePlayer_PickAward obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_PickAward _newObj = new global::Acme.Protoes.SC_InvitePlayer_PickAward();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.ErrCode = val;
                        }
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_PickAward _newObj = new global::Acme.Protoes.SC_InvitePlayer_PickAward();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadString();
                            if (val != null)
                                obj.TarPlayerId = val;
                        }
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_PickAward _newObj = new global::Acme.Protoes.SC_InvitePlayer_PickAward();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.BoxIndex = val;
                        }
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_PickAward _newObj = new global::Acme.Protoes.SC_InvitePlayer_PickAward();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            // As in the other list cases, entries go onto the Awards list already
                            // held by obj when one exists; otherwise reval is a new list.
                            var reval = obj.Awards ?? new global::System.Collections.Generic.List<global::Acme.Protoes.TC>();
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                var item = Read((global::Acme.Protoes.TC)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                reval.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_PickAward _newObj = new global::Acme.Protoes.SC_InvitePlayer_PickAward();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            if (obj == null)
            {
                global::Acme.Protoes.SC_InvitePlayer_PickAward _newObj = new global::Acme.Protoes.SC_InvitePlayer_PickAward();
                global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                obj = _newObj;
            }
            return obj;
        }

        /// <summary>
        /// Encodes SC_InvitePlayer_UseInviteCode as two always-written varints, ErrCode in field 1
        /// and IsSendMail in field 2. With ErrCode 0 and IsSendMail true, the body is 08 00 10 01
        /// before any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_InvitePlayer_UseInviteCode obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_InvitePlayer_UseInviteCode))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_InvitePlayer_UseInviteCode), obj.GetType());
            }
            {
                var val = obj.ErrCode;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                var val = obj.IsSendMail;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads ErrCode and IsSendMail. The fields may come in either order, because whichever
        /// case runs first creates obj.
        /// </summary>
        private static Acme.Protoes.SC_InvitePlayer_UseInviteCode Read(Acme.Protoes.SC_InvitePlayer_UseInviteCode obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_UseInviteCode _newObj = new global::Acme.Protoes.SC_InvitePlayer_UseInviteCode();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.ErrCode = val;
                        }
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_UseInviteCode _newObj = new global::Acme.Protoes.SC_InvitePlayer_UseInviteCode();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadBoolean();
                            obj.IsSendMail = val;
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_InvitePlayer_UseInviteCode _newObj = new global::Acme.Protoes.SC_InvitePlayer_UseInviteCode();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            if (obj == null)
            {
                global::Acme.Protoes.SC_InvitePlayer_UseInviteCode _newObj = new global::Acme.Protoes.SC_InvitePlayer_UseInviteCode();
                global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                obj = _newObj;
            }
            return obj;
        }

        /// <summary>
        /// Encodes SC_Item_GetAllItems, which leaves field 2 unused. CurSeg goes in field 3 and
        /// MaxSeg in field 4, both always written, and each ItemCntDataList entry is an ECE
        /// sub-message in field 5 with header byte 2A.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Item_GetAllItems obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Item_GetAllItems))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Item_GetAllItems), obj.GetType());
            }
            {
                var val = obj.ErrCode;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                var val = obj.CurSeg;
                // CurSeg and MaxSeg are plain int32 varints with no check that one lies within the
                // other; the reader takes whatever values were sent.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                var val = obj.MaxSeg;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.ItemCntDataList != null)
            {
                foreach (var val in obj.ItemCntDataList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes SC_Item_GetAllItems. A field 2 from the sender has no case here, so it lands in
        /// the default case, is stored as extension data and is written back by Write after the
        /// known fields.
        /// </summary>
        private static Acme.Protoes.SC_Item_GetAllItems Read(Acme.Protoes.SC_Item_GetAllItems obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetAllItems _newObj = new global::Acme.Protoes.SC_Item_GetAllItems();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.ErrCode = val;
                        }
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetAllItems _newObj = new global::Acme.Protoes.SC_Item_GetAllItems();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.CurSeg = val;
                        }
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetAllItems _newObj = new global::Acme.Protoes.SC_Item_GetAllItems();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.MaxSeg = val;
                        }
                        continue;
                    case 5:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetAllItems _newObj = new global::Acme.Protoes.SC_Item_GetAllItems();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            // ECE entries of field 5 are collected here; a null ItemCntDataList on
                            // obj means reval starts as a new list.
                            var reval = obj.ItemCntDataList ?? new global::System.Collections.Generic.List<global::Acme.Protoes.ECE>();
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                var item = Read((global::Acme.Protoes.ECE)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                reval.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetAllItems _newObj = new global::Acme.Protoes.SC_Item_GetAllItems();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Item_GetAllItems _newObj = new global::Acme.Protoes.SC_Item_GetAllItems();
                global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                obj = _newObj;
            }
            return obj;
        }

        /// <summary>
        /// Encodes SC_Item_GetItem as ErrCode in field 1 and, only when ItemData is not null, a
        /// single nested message in field 3. That message is wrapped in a length-prefixed sub-item
        /// whose header byte is 1A.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Item_GetItem obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Item_GetItem))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Item_GetItem), obj.GetType());
            }
            {
                var val = obj.ErrCode;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.ItemData != null)
            {
                var val = obj.ItemData;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // The overload of Write for ItemData's type writes the body between the sub-item
                // calls, and the token ties EndSubItem to this StartSubItem.
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes SC_Item_GetItem. Unlike the list fields, field 3 is a single nested message, and
        /// it is read into the ItemData object already on obj when there is one.
        /// </summary>
        private static Acme.Protoes.SC_Item_GetItem Read(Acme.Protoes.SC_Item_GetItem obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetItem _newObj = new global::Acme.Protoes.SC_Item_GetItem();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.ErrCode = val;
                        }
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetItem _newObj = new global::Acme.Protoes.SC_Item_GetItem();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing the current ItemData, rather than null, gives the nested
                            // Read that object to build on. The result is stored back only when it
                            // is not null, so an existing ItemData is never cleared by this step.
                            var val = Read(obj.ItemData, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null)
                                obj.ItemData = val;
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetItem _newObj = new global::Acme.Protoes.SC_Item_GetItem();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Item_GetItem _newObj = new global::Acme.Protoes.SC_Item_GetItem();
                global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                obj = _newObj;
            }
            return obj;
        }

        /// <summary>
        /// Encodes SC_Item_GetItemsByType with ErrCode in field 1 and ItemType in field 3, both
        /// always written, and ItemCntDataList entries as ECE sub-messages in field 4. Field 2 is
        /// unused, as in SC_Item_GetAllItems.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Item_GetItemsByType obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Item_GetItemsByType))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Item_GetItemsByType), obj.GetType());
            }
            {
                var val = obj.ErrCode;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                var val = obj.ItemType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.ItemCntDataList != null)
            {
                foreach (var val in obj.ItemCntDataList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes SC_Item_GetItemsByType with the same repeated-field loop as the other readers,
        /// here for ECE entries under field 4. A field 2 on the wire goes to the default case and
        /// is kept as extension data.
        /// </summary>
        private static Acme.Protoes.SC_Item_GetItemsByType Read(Acme.Protoes.SC_Item_GetItemsByType obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetItemsByType _newObj = new global::Acme.Protoes.SC_Item_GetItemsByType();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.ErrCode = val;
                        }
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetItemsByType _newObj = new global::Acme.Protoes.SC_Item_GetItemsByType();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var val = reader.ReadInt32();
                            obj.ItemType = val;
                        }
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetItemsByType _newObj = new global::Acme.Protoes.SC_Item_GetItemsByType();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        {
                            var reval = obj.ItemCntDataList ?? new global::System.Collections.Generic.List<global::Acme.Protoes.ECE>();
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each entry gets its own ECE instance through the null cast, and
                                // the entries are added in the order they arrive on the wire.
                                var item = Read((global::Acme.Protoes.ECE)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                reval.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Item_GetItemsByType _newObj = new global::Acme.Protoes.SC_Item_GetItemsByType();
                            global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                            obj = _newObj;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Item_GetItemsByType _newObj = new global::Acme.Protoes.SC_Item_GetItemsByType();
                global::ProtoBuf.ProtoReader.NoteObject(_newObj, reader);
                obj = _newObj;
            }
            return obj;
        }

        /// <summary>
        /// Encodes SC_Item_SellItem as two always-written varints, ErrCode in field 1 and
        /// GainCoinCnt in field 2, then extension data. For example, a GainCoinCnt of 300 becomes
        /// header byte 10 followed by the varint bytes AC 02.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Item_SellItem obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Item_SellItem))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Item_SellItem), obj.GetType());
            }
            {
                var val = obj.ErrCode;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                var val = obj.GainCoinCnt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // Values up to 127 fit in one byte after the header; larger counts take more
                // varint bytes, and a negative count takes ten.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
    }
}
