#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Acme.Client
{
    
    
    /// <summary>Represents a type-model for serialization/deserialization of data via protobuf,
    /// using a pre-compiled Serializer.
    /// </summary>
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes field 1 unconditionally, so an ErrCode of 0 still costs two bytes on the wire;
        /// with ErrCode 5 the output is 0x08 0x05 followed by any extension bytes. The type check
        /// runs first, so a wrong object fails before anything is written to dest.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted: a derived instance throws here instead of being
            // written as the base shape with its extra members silently lost.
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp), obj.GetType());
            int val = obj.ErrCode;
            // The header packs field number and wire type as (1 << 3) | 0 = 8, the single byte
            // 0x08 that Read later matches as case 1.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Unknown fields captured by Read's default branch are re-emitted after the known
            // ones, so a message that passes through this client keeps fields it does not
            // understand.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fills obj when the caller passes one, merging the stream into it, or builds a new
        /// instance otherwise; in the merge case, fields absent from the stream keep their current
        /// values.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp Read(global::Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 once the message's bytes are used up, which ends the loop;
            // every positive value is a field number to dispatch on.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created only when the first field arrives, and it is
                        // registered with the reader through NoteObject before any member is set,
                        // so the reader knows which object it is building.
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        // If field 1 appears twice, each occurrence is assigned in turn and the
                        // last one wins, matching protobuf's rule for repeated scalar fields.
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        // An unknown field still forces creation, because AppendExtensionData
                        // needs an object to attach the raw field bytes to.
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // A message with no fields at all reaches here with obj still null, so the caller gets
            // a fresh instance rather than null, with every member at whatever the constructor
            // sets.
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Same single-field layout as the other error-code replies; a negative ErrCode such as -1
        /// is sign-extended by the int32 varint encoding and takes ten bytes after the 0x08 header
        /// instead of one.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForDestroyCraftOp obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForDestroyCraftOp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForDestroyCraftOp), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Because obj is only replaced when null, decoding two streams into one instance leaves
        /// the ErrCode from the second stream if it carried field 1, otherwise the value from the
        /// first.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForDestroyCraftOp Read(global::Acme.Protoes.FC_Fight_AnsForDestroyCraftOp obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForDestroyCraftOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForDestroyCraftOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForDestroyCraftOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Unlike the neighbouring replies, the only known field is a string, written as a
        /// length-delimited value with wire type String.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding), obj.GetType());
            string val = obj.AreaLoc;
            // A null AreaLoc writes nothing for field 1, so the receiving Read never enters case 1
            // and its AreaLoc stays at the constructor default.
            if (val != null)
            {
                // The header byte is (1 << 3) | 2 = 0x0A; for AreaLoc "A1" the written bytes are
                // 0x0A 0x02 0x41 0x31, a length prefix followed by the UTF-8 text.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Follows the same lazy-create and merge pattern as the error-code readers, but field 1 is
        /// read as a length-prefixed string.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding Read(global::Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string AreaLoc = source.ReadString();
                        // The null guard keeps an existing value on obj from being overwritten
                        // with null when merging into a supplied instance.
                        if (AreaLoc != null) obj.AreaLoc = AreaLoc;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // For empty input this returns a new instance whose AreaLoc was never assigned by this
            // method.
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Emits only field 1 plus extension data, in the same layout as the ChenMoShiJinOp writer,
        /// so the same bytes decode with either matching Read.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes the layout above; any field number other than 1, such as 2, lands in the default
        /// branch and is kept as extension data instead of being dropped.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi Read(global::Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Another single error-code field; ErrCode 300 needs two varint bytes, giving 0x08 0xAC
        /// 0x02.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads into obj or into a new instance; whenever obj was non-null, the returned reference
        /// is the same object the caller passed.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding Read(global::Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes ErrCode as field 1 before the extension data; the order shapes only the byte
        /// layout, since Read accepts fields in any order.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// A stream holding only unknown fields still yields an instance, but its ErrCode is never
        /// assigned and those fields are stored as extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou Read(global::Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// ErrCode is copied to a local before the header is written, so the property getter runs
        /// once per call.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Case 1 reads the value with ReadInt32, which accepts the ten-byte form the writer
        /// produces for negative codes, so -1 round-trips unchanged.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang Read(global::Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// The writer uses no state beyond obj and dest, so two calls with an equal ErrCode and
        /// equal extension data produce identical bytes.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fields are assigned as they arrive, so the object is filled in stream order, not
        /// field-number order.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi Read(global::Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// With no extension data attached, ErrCode 1 encodes to exactly 0x08 0x01.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// When the stream is empty, the creation after the loop is the only one reached.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong Read(global::Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Two Variant fields in ascending order, ErrCode as field 1 and then IsPKOrNot as field 2;
        /// ErrCode 0 with IsPKOrNot true gives 0x08 0x00 0x10 0x01.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForPK obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForPK)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForPK), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            bool val2 = obj.IsPKOrNot;
            // Field 2 with wire type Variant gives header (2 << 3) | 0 = 0x10, followed by the
            // boolean written as a varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads both known fields in whatever order they arrive; a stream carrying only field 2
        /// leaves ErrCode unassigned on a new instance.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForPK Read(global::Acme.Protoes.FC_Fight_AnsForPK obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForPK(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    case 2:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForPK(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // A field written as 0x10 0x00 decodes to false here.
                        bool IsPKOrNot = source.ReadBoolean();
                        obj.IsPKOrNot = IsPKOrNot;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForPK(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForPK(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Serializes a single ErrCode field; nothing else from obj is written except previously
        /// captured extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForRerollOp obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForRerollOp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForRerollOp), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// This method only assigns fields present in the stream, so a caller reusing an instance
        /// must clear it beforehand if stale values matter.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForRerollOp Read(global::Acme.Protoes.FC_Fight_AnsForRerollOp obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForRerollOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForRerollOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForRerollOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// The header is written before the value on every call because protobuf needs the tag to
        /// precede each field.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes field 1 into ErrCode; the bytes 0x08 0x07 0x28 0x01 give ErrCode 7 and store
        /// field 5 as extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp Read(global::Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ErrCode = source.ReadInt32();
                        obj.ErrCode = ErrCode;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes three Variant fields with no default skipping; IsTransPosOrNot true, FromSeatId 3
        /// and ToSeatId 7 encode as 0x08 0x01 0x10 0x03 0x18 0x07.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForTransPos obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForTransPos)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForTransPos), obj.GetType());
            bool val = obj.IsTransPosOrNot;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            int val2 = obj.FromSeatId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            int val3 = obj.ToSeatId;
            // The field 3 header is (3 << 3) | 0 = 0x18.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Each case creates the object if needed, so the instance exists no matter which of the
        /// three known fields comes first.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_AnsForTransPos Read(global::Acme.Protoes.FC_Fight_AnsForTransPos obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForTransPos(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        bool IsTransPosOrNot = source.ReadBoolean();
                        obj.IsTransPosOrNot = IsTransPosOrNot;
                        break;
                    case 2:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForTransPos(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int FromSeatId = source.ReadInt32();
                        obj.FromSeatId = FromSeatId;
                        break;
                    // ToSeatId arrives as field 3; a seat id above 127 takes more than one varint
                    // byte, for example 200 as 0xC8 0x01.
                    case 3:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForTransPos(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        int ToSeatId = source.ReadInt32();
                        obj.ToSeatId = ToSeatId;
                        break;
                    default:
                        if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForTransPos(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if((object)obj == null) { obj = new global::Acme.Protoes.FC_Fight_AnsForTransPos(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes ErrCode as field 1 and then the extension data, the same layout as the other
        /// single-code replies.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_AnsForWanLiuOp obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType()!= typeof(global::Acme.Protoes.FC_Fight_AnsForWanLiuOp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_AnsForWanLiuOp), obj.GetType());
            int val = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

    }
} 
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
