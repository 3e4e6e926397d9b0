/*
 * Hand-written protobuf encoding and decoding for a group of fight-answer message types, as static
 * Write and Read overloads on the serializer model, chosen by the message's static type. Each
 * Write first rejects any object whose runtime type is not exactly the declared class. It then
 * emits the known fields in field-number order, each as a header followed by a value, and finally
 * appends any extension data the object holds. Each Read loops over field headers until the reader
 * signals the end, creating the target object lazily and assigning the fields it recognises.
 * Unknown fields go into extension data, so a later Write emits them again. Read never returns
 * null.
 */
namespace Acme.Client
{
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes CraftAreaLoc as field 1 only when it is non-null, so a null location is simply
        /// absent on the wire. When it is present, the header byte is 10, which is 1 &lt;&lt; 3 for
        /// the field number OR 2 for a length-delimited string.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForDestroyCraftOp obj, ProtoWriter writer)
        {
            // The Type objects are compared by reference, so an instance of any derived class
            // fails this check and throws instead of being encoded with only this class's fields.
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForDestroyCraftOp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForDestroyCraftOp), obj.GetType());
            string tmp1 = obj.CraftAreaLoc;
            if(tmp1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp1, writer);
            }
            // Replays fields that an earlier Read stored as extension data, placing them after the
            // known fields, so unrecognised content survives a read-then-write round trip.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// When obj is non-null, incoming fields are merged into that existing instance. Properties
        /// whose fields are absent from the input keep their current values.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForDestroyCraftOp Read(global::Acme.Protoes.CF_Fight_AnsForDestroyCraftOp obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader yields 0 at the end of the message, which ends the loop. Fields may
            // arrive in any order, and if a field number repeats, the last value read wins.
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                // The instance is created only when the first field arrives and is registered with
                // the reader through NoteObject before any property is assigned.
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForDestroyCraftOp(), reader);
                string tmp1 = reader.ReadString();
                // The null guard means a null result from ReadString never overwrites a location
                // that is already set.
                if(tmp1 != null) obj.CraftAreaLoc = tmp1;
                break;
            // Any field number other than 1 is kept as extension data on the object instead of
            // being discarded, which Write later appends back.
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForDestroyCraftOp(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            // Reached with obj still null only when no fields were read at all. An input with no
            // fields therefore returns a new default instance rather than null.
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForDestroyCraftOp(), reader);
            return obj;
        }
    
        /// <summary>
        /// CraftLoc is optional, but BufOrDebuf is written unconditionally, so a zero value still
        /// costs two bytes: header 16 (2 &lt;&lt; 3 OR 0 for varint) followed by 0.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi), obj.GetType());
            string tmp1 = obj.CraftLoc;
            if(tmp1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp1, writer);
            }
            int tmp2 = obj.BufOrDebuf;
            // WriteInt32 uses plain varint encoding, not zigzag. Under standard protobuf rules a
            // negative value is sign-extended to 64 bits and takes ten bytes, so -1 is much larger
            // on the wire than 1.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp2, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads CraftLoc from field 1 and BufOrDebuf from field 2, in whichever order they appear.
        /// A message without field 2 leaves BufOrDebuf at whatever value the object already held.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi Read(global::Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi(), reader);
                string tmp3 = reader.ReadString();
                // CraftLoc is assigned only for a non-null string, which keeps any prior value
                // otherwise.
                if(tmp3 != null) obj.CraftLoc = tmp3;
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi(), reader);
                // The int is assigned unconditionally. Unlike the string fields, there is no guard
                // here, so a received 0 overwrites an existing value.
                int tmp4 = reader.ReadInt32();
                obj.BufOrDebuf = tmp4;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi(), reader);
            return obj;
        }
    
        /// <summary>
        /// The two location strings are independent optional fields 1 and 2. Either, both or
        /// neither may be written, depending on which are non-null.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding), obj.GetType());
            string tmp1 = obj.AreaLoc_A;
            if(tmp1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp1, writer);
            }
            string tmp2 = obj.AreaLoc_B;
            if(tmp2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(tmp2, writer);
            }
            // Unknown fields captured on read are emitted after fields 1 and 2.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Because each location field is optional, receiving only field 2 sets AreaLoc_B and
        /// leaves AreaLoc_A at its existing or default value.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding Read(global::Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding(), reader);
                string tmp5 = reader.ReadString();
                if(tmp5 != null) obj.AreaLoc_A = tmp5;
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding(), reader);
                string tmp6 = reader.ReadString();
                if(tmp6 != null) obj.AreaLoc_B = tmp6;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding(), reader);
            return obj;
        }
    
        /// <summary>
        /// Writes a single always-present int field. For example, TarSeatId 3 encodes as the bytes
        /// 8, 3, followed by any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou), obj.GetType());
            int tmp1 = obj.TarSeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads TarSeatId from field 1. Any other field number is routed to extension data, so a
        /// reply carrying extra fields still decodes.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou Read(global::Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou(), reader);
                int tmp1 = reader.ReadInt32();
                // Assigned without any check, so the last field 1 in the input determines the
                // seat.
                obj.TarSeatId = tmp1;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou(), reader);
            return obj;
        }
    
        /// <summary>
        /// Same wire layout as the previous type: one int in field 1. It still needs its own
        /// overload because the exact-type check and the constructed class differ.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang), obj.GetType());
            int tmp1 = obj.TarSeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes TarSeatId from field 1 and otherwise behaves like the other Read overloads,
        /// including lazy creation and the non-null result.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang Read(global::Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang(), reader);
                int tmp1 = reader.ReadInt32();
                obj.TarSeatId = tmp1;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang(), reader);
            return obj;
        }
    
        /// <summary>
        /// DropCardEntityId is the only known field and is written as field 1 only when non-null.
        /// An object whose id is null and has no extension data produces no bytes.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi), obj.GetType());
            string tmp1 = obj.DropCardEntityId;
            if(tmp1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp1, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads DropCardEntityId from field 1 and keeps every other field number as extension
        /// data.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi Read(global::Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi(), reader);
                string tmp1 = reader.ReadString();
                // A null string leaves the existing id untouched.
                if(tmp1 != null) obj.DropCardEntityId = tmp1;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi(), reader);
            return obj;
        }
    
        /// <summary>
        /// The bool is always emitted as a varint, so false is still sent explicitly as 8, 0, and
        /// true as 8, 1.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong), obj.GetType());
            bool tmp1 = obj.IsTrigger;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp1, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads IsTrigger from field 1. If the field is absent, the flag stays at the value the
        /// object already had.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong Read(global::Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong(), reader);
                bool tmp1 = reader.ReadBoolean();
                obj.IsTrigger = tmp1;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong(), reader);
            return obj;
        }
    
        /// <summary>
        /// Emits three fields in order: the bool in field 1 (always), GrabAreaLoc in field 2 (only
        /// when non-null), and PKDegree in field 3 (always). For example, true, null and 2 give 8,
        /// 1, 24, 2.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForPK obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForPK)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForPK), obj.GetType());
            bool tmp1 = obj.IsPKOrNot;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp1, writer);
            string tmp2 = obj.GrabAreaLoc;
            if(tmp2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(tmp2, writer);
            }
            // PKDegree is written even when zero, so readers always receive an explicit value for
            // field 3.
            int tmp3 = obj.PKDegree;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp3, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Each of the three cases assigns one property. Because the loop is keyed on field number,
        /// a sender that writes them out of order is decoded the same way.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForPK Read(global::Acme.Protoes.CF_Fight_AnsForPK obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForPK(), reader);
                bool tmp4 = reader.ReadBoolean();
                obj.IsPKOrNot = tmp4;
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForPK(), reader);
                string tmp5 = reader.ReadString();
                // Only a non-null string replaces GrabAreaLoc, whereas the bool and int cases
                // overwrite unconditionally.
                if(tmp5 != null) obj.GrabAreaLoc = tmp5;
                break;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForPK(), reader);
                int tmp6 = reader.ReadInt32();
                obj.PKDegree = tmp6;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForPK(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForPK(), reader);
            return obj;
        }
    
        /// <summary>
        /// A single always-written bool in field 1, so a declined reroll is sent as 8, 0 rather
        /// than omitted.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForRerollOp obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForRerollOp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForRerollOp), obj.GetType());
            bool tmp1 = obj.IsReroll;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp1, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads IsReroll from field 1. An input with no fields yields a new instance with the
        /// class's default IsReroll.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForRerollOp Read(global::Acme.Protoes.CF_Fight_AnsForRerollOp obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForRerollOp(), reader);
                bool tmp1 = reader.ReadBoolean();
                obj.IsReroll = tmp1;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForRerollOp(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForRerollOp(), reader);
            return obj;
        }
    
        /// <summary>
        /// Same encoding as the other single-flag answers: IsTrigger as varint field 1, then
        /// extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp), obj.GetType());
            bool tmp1 = obj.IsTrigger;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp1, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes IsTrigger from field 1 and keeps unknown fields, following the same
        /// lazy-creation rule as the other readers.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp Read(global::Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp(), reader);
                bool tmp1 = reader.ReadBoolean();
                obj.IsTrigger = tmp1;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp(), reader);
            return obj;
        }
    
        /// <summary>
        /// All three fields are written unconditionally. For example, true, 1, 2 encodes as 8, 1,
        /// 16, 1, 24, 2. The seat ids are sent even when the flag is false.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForTransPos obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForTransPos)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForTransPos), obj.GetType());
            bool tmp1 = obj.IsTransPosOrNot;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp1, writer);
            // Seat ids use plain varint encoding, so negative ids would take ten bytes each.
            int tmp2 = obj.FromSeatId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp2, writer);
            int tmp3 = obj.ToSeatId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp3, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads the flag and both seat ids by field number. A partial message leaves the missing
        /// properties at the object's existing values.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForTransPos Read(global::Acme.Protoes.CF_Fight_AnsForTransPos obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForTransPos(), reader);
                bool tmp1 = reader.ReadBoolean();
                obj.IsTransPosOrNot = tmp1;
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForTransPos(), reader);
                int tmp2 = reader.ReadInt32();
                obj.FromSeatId = tmp2;
                break;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForTransPos(), reader);
                int tmp3 = reader.ReadInt32();
                obj.ToSeatId = tmp3;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForTransPos(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForTransPos(), reader);
            return obj;
        }
    
        /// <summary>
        /// Writes SeatId as field 1, always. For example, seat 4 gives 8, 4.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForWanLiuOp obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForWanLiuOp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForWanLiuOp), obj.GetType());
            int tmp1 = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads SeatId from field 1, assigning it unconditionally, and stores any other field as
        /// extension data.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForWanLiuOp Read(global::Acme.Protoes.CF_Fight_AnsForWanLiuOp obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForWanLiuOp(), reader);
                int tmp1 = reader.ReadInt32();
                obj.SeatId = tmp1;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForWanLiuOp(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_AnsForWanLiuOp(), reader);
            return obj;
        }
    
        /// <summary>
        /// Writes two always-present ints: SeatId as field 1 and SelectPattern as field 2. For
        /// example, 2 and 5 give 8, 2, 16, 5, followed by any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_AnsForZhengFuOp obj, ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_AnsForZhengFuOp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_AnsForZhengFuOp), obj.GetType());
            int tmp1 = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
            // SelectPattern is written even when it is 0, so a zero pattern is still sent
            // explicitly as 16, 0.
            int tmp2 = obj.SelectPattern;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp2, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
}
