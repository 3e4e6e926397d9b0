/*
 * Converts fight-related protocol messages to and from the protobuf wire format by hand, one
 * static Write and one static Read overload per message type, all kept on a shared partial
 * TypeModel so callers pick the overload by the static type of the message. Each Write emits the
 * known fields in ascending field-number order and then appends any stored extension data. Each
 * Read loops over field headers until the reader reports the end, creating the target object
 * lazily, merging known fields into it and stashing unknown ones as extension data. Nested
 * messages and packed lists are bounded by StartSubItem/EndSubItem token pairs that must always be
 * matched.
 */
namespace Acme.Client
{ 	
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a FC_Fight_AnsForWanLiuOp, merging into obj when one is passed and otherwise
        /// building a new instance; the result is never null, even for an empty message.
        /// </summary>
        static Acme.Protoes.FC_Fight_AnsForWanLiuOp Read(Acme.Protoes.FC_Fight_AnsForWanLiuOp obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
            // consumes exactly this message's fields and stops without reading past its boundary.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created only once a field actually arrives, so a
                        // caller-supplied obj is kept and merged into rather than replaced; the
                        // same guard repeats in every case because any field may come first.
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_AnsForWanLiuOp tmp = new Acme.Protoes.FC_Fight_AnsForWanLiuOp();
                            // The new instance is registered with the reader right after
                            // construction and before any field is stored, so the reader knows
                            // about the object while its fields are still being filled.
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        // A field 1 that appears more than once simply overwrites, so the last
                        // value on the wire wins, matching protobuf merge rules for scalar fields.
                        var _ErrCode = reader.ReadInt32();
                        obj.ErrCode = _ErrCode;
                        break;
                    // Any field number not handled above, such as a field 7 from a newer sender,
                    // lands here instead of being dropped.
                    default:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_AnsForWanLiuOp tmp = new Acme.Protoes.FC_Fight_AnsForWanLiuOp();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        // The unknown field's raw bytes are stored on obj through IExtensible, so
                        // the type must implement that interface or the cast throws; Write later
                        // re-emits these bytes, letting unknown data survive a read-then-write
                        // round trip.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
                }
            // Reached when the message has no fields at all, such as a zero-length payload;
            // creating the instance here is what guarantees a non-null return.
            if (obj == null) {
                Acme.Protoes.FC_Fight_AnsForWanLiuOp tmp = new Acme.Protoes.FC_Fight_AnsForWanLiuOp();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a FC_Fight_AnsForZhengFuOp as field 1 (ErrCode) followed by any extension data;
        /// obj must be non-null because GetType is called on it first.
        /// </summary>
        static void Write(Acme.Protoes.FC_Fight_AnsForZhengFuOp obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted; an instance of a subclass is rejected by
            // ThrowUnexpectedSubtype, because this writer knows only the fields declared for this
            // exact type.
            if (((object)obj).GetType() != typeof(Acme.Protoes.FC_Fight_AnsForZhengFuOp)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_AnsForZhengFuOp), ((object)obj).GetType());
            }
            int _ErrCode = obj.ErrCode;
            // ErrCode is written even when it is 0, so the field is always present; its tag is (1
            // << 3) | 0 = 0x08, and under varint rules a value of 5 follows as one byte while a
            // negative value is sign-extended and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_ErrCode, writer);
            // Extension data goes after all known fields, preserving whatever unknown fields a
            // previous Read attached to this object.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Mirror of the Write above: field 1 is read as an Int32 into ErrCode, unknown fields
        /// become extension data, and an empty message still yields a new non-null instance.
        /// </summary>
        static Acme.Protoes.FC_Fight_AnsForZhengFuOp Read(Acme.Protoes.FC_Fight_AnsForZhengFuOp obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_AnsForZhengFuOp tmp = new Acme.Protoes.FC_Fight_AnsForZhengFuOp();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _ErrCode = reader.ReadInt32();
                        obj.ErrCode = _ErrCode;
                        break;
                    default:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_AnsForZhengFuOp tmp = new Acme.Protoes.FC_Fight_AnsForZhengFuOp();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
                }
            if (obj == null) {
                Acme.Protoes.FC_Fight_AnsForZhengFuOp tmp = new Acme.Protoes.FC_Fight_AnsForZhengFuOp();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a FC_Fight_BarGuessRst as SeatId (1), IsBig (2), IsWin (3) and the RollPoints
        /// list (4), in that order, then extension data.
        /// </summary>
        static void Write(Acme.Protoes.FC_Fight_BarGuessRst obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(Acme.Protoes.FC_Fight_BarGuessRst)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_BarGuessRst), ((object)obj).GetType());
            }
            int _SeatId = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_SeatId, writer);
            bool _IsBig = obj.IsBig;
            // Both booleans are written even when false, so fields 2 and 3 always appear on the
            // wire, unlike the conditional booleans of FC_Fight_Broken.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(_IsBig, writer);
            bool _IsWin = obj.IsWin;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(_IsWin, writer);
            // A null list writes nothing for field 4, the same result as an empty list, so a
            // reader cannot tell the two apart.
            if (obj.RollPoints != null)
            {
                System.Collections.Generic.List<int> valueList3 = obj.RollPoints;
                foreach (int val in valueList3)
                {
                    // Each element gets its own header, so the list goes out unpacked: for
                    // RollPoints [3, 5] the bytes are 0x20 0x03 0x20 0x05, where 0x20 is (4 << 3)
                    // | 0.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }

            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Decodes a FC_Fight_BarGuessRst; scalar fields overwrite, while RollPoints elements are
        /// appended to the existing list, so reading into a populated object extends the list
        /// rather than replacing it.
        /// </summary>
        static Acme.Protoes.FC_Fight_BarGuessRst Read(Acme.Protoes.FC_Fight_BarGuessRst obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BarGuessRst tmp = new Acme.Protoes.FC_Fight_BarGuessRst();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _SeatId = reader.ReadInt32();
                        obj.SeatId = _SeatId;
                        break;
                    case 2:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BarGuessRst tmp = new Acme.Protoes.FC_Fight_BarGuessRst();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _IsBig = reader.ReadBoolean();
                        obj.IsBig = _IsBig;
                        break;
                    case 3:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BarGuessRst tmp = new Acme.Protoes.FC_Fight_BarGuessRst();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _IsWin = reader.ReadBoolean();
                        obj.IsWin = _IsWin;
                        break;
                    case 4:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BarGuessRst tmp = new Acme.Protoes.FC_Fight_BarGuessRst();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        // The list is taken from obj so new elements are added after any already
                        // present.
                        System.Collections.Generic.List<int> _RollPoints = obj.RollPoints;
                        if (_RollPoints == null)
                            _RollPoints = new System.Collections.Generic.List<int>();
                        // A repeated integer can arrive either packed, as one length-delimited
                        // block with wire type String, or unpacked, as one Variant per element;
                        // both forms are accepted so senders using either encoding are understood.
                        if (reader.WireType == ProtoBuf.WireType.String)
                        {
                            // For packed input the token bounds the block: for tag 0x22 followed
                            // by length 2 and bytes 0x03 0x05, HasSubValue is true twice and the
                            // list gains 3 and 5; EndSubItem must be called with the same token to
                            // return to the outer message.
                            ProtoBuf.SubItemToken rollModToken3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                _RollPoints.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(rollModToken3, reader);
                        } else {
                            // The current field number is remembered so the loop keeps reading
                            // only while the next header repeats it.
                            int rollModExp3 = reader.FieldNumber;
                            // TryReadFieldHeader consumes the next header only if it matches field
                            // 4, so a run of consecutive unpacked elements is read in one pass and
                            // a different field is left for the outer loop; elements split by
                            // another field re-enter this case later and are appended again.
                            do _RollPoints.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(rollModExp3));
                        }
                        break;
                    default:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BarGuessRst tmp = new Acme.Protoes.FC_Fight_BarGuessRst();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
                }
            if (obj == null) {
                Acme.Protoes.FC_Fight_BarGuessRst tmp = new Acme.Protoes.FC_Fight_BarGuessRst();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a FC_Fight_BarReadyGuess as SeatId (1), the BasePoints list (2, one header per
        /// element) and the nested CardData message (3), then extension data.
        /// </summary>
        static void Write(Acme.Protoes.FC_Fight_BarReadyGuess obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(Acme.Protoes.FC_Fight_BarReadyGuess)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_BarReadyGuess), ((object)obj).GetType());
            }
            int _SeatId = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_SeatId, writer);
            if (obj.BasePoints != null)
            {
                System.Collections.Generic.List<int> valueList2 = obj.BasePoints;
                foreach (int val in valueList2)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }

            }
            Acme.Protoes.Fight_CardData _CardData = obj.CardData;
            // A null CardData omits field 3 entirely, so no empty sub-message is emitted.
            if (_CardData != null)
            {
                // The nested message uses wire type String, giving tag (3 << 3) | 2 = 0x1A;
                // StartSubItem and EndSubItem wrap the inner bytes so the writer can place the
                // length prefix around them.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(_CardData, writer);
                // Overload resolution on the static type Fight_CardData selects that type's own
                // Write; the token must be ended after it returns and before any further field is
                // written.
                Write(_CardData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Decodes a FC_Fight_BarReadyGuess, appending BasePoints elements and merging the nested
        /// CardData into any instance already on obj.
        /// </summary>
        static Acme.Protoes.FC_Fight_BarReadyGuess Read(Acme.Protoes.FC_Fight_BarReadyGuess obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BarReadyGuess tmp = new Acme.Protoes.FC_Fight_BarReadyGuess();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _SeatId = reader.ReadInt32();
                        obj.SeatId = _SeatId;
                        break;
                    case 2:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BarReadyGuess tmp = new Acme.Protoes.FC_Fight_BarReadyGuess();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        System.Collections.Generic.List<int> _BasePoints = obj.BasePoints;
                        if (_BasePoints == null)
                            _BasePoints = new System.Collections.Generic.List<int>();
                        // Same packed-or-unpacked handling as RollPoints: packed BasePoints [1, 2,
                        // 3] arrives as 0x12 0x03 0x01 0x02 0x03, and the sub-item yields three
                        // values.
                        if (reader.WireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken valueToken2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                _BasePoints.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(valueToken2, reader);
                        } else {
                            int valueExp2 = reader.FieldNumber;
                            do _BasePoints.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(valueExp2));
                        }
                        break;
                    case 3:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BarReadyGuess tmp = new Acme.Protoes.FC_Fight_BarReadyGuess();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        // The existing CardData is passed down so a repeated field 3 merges into
                        // the same nested object instead of discarding the earlier one, following
                        // protobuf rules for embedded messages.
                        Acme.Protoes.Fight_CardData _CardData = obj.CardData;
                        // StartSubItem limits the nested Read to the declared length, so its own
                        // field-header loop ends at the sub-message boundary instead of consuming
                        // the outer message's remaining fields.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        Acme.Protoes.Fight_CardData tmp2 = Read(_CardData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // CardData is reassigned only when the nested Read produced an object,
                        // which leaves a previously set value in place otherwise.
                        if (tmp2 != null) 
                            obj.CardData = tmp2;
                        break;
                    default:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BarReadyGuess tmp = new Acme.Protoes.FC_Fight_BarReadyGuess();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
                }
            if (obj == null) {
                Acme.Protoes.FC_Fight_BarReadyGuess tmp = new Acme.Protoes.FC_Fight_BarReadyGuess();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a FC_Fight_BornOp as a single always-present SeatId in field 1, then extension
        /// data.
        /// </summary>
        static void Write(Acme.Protoes.FC_Fight_BornOp obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(Acme.Protoes.FC_Fight_BornOp)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_BornOp), ((object)obj).GetType());
            }
            int _SeatId = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_SeatId, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Decodes a FC_Fight_BornOp; only field 1 is known, and everything else goes to extension
        /// data.
        /// </summary>
        static Acme.Protoes.FC_Fight_BornOp Read(Acme.Protoes.FC_Fight_BornOp obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BornOp tmp = new Acme.Protoes.FC_Fight_BornOp();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _SeatId = reader.ReadInt32();
                        obj.SeatId = _SeatId;
                        break;
                    default:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BornOp tmp = new Acme.Protoes.FC_Fight_BornOp();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
                }
            if (obj == null) {
                Acme.Protoes.FC_Fight_BornOp tmp = new Acme.Protoes.FC_Fight_BornOp();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a FC_Fight_Broken as SeatId (1), which is always written, and two flags (2 and
        /// 3) that are written only when set.
        /// </summary>
        static void Write(Acme.Protoes.FC_Fight_Broken obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(Acme.Protoes.FC_Fight_Broken)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_Broken), ((object)obj).GetType());
            }
            int _SeatId = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_SeatId, writer);
            // A false IsTrueBroken is omitted instead of written, which saves two bytes; a reader
            // then leaves the property at whatever value the target already had, the type default
            // for a new instance.
            if (obj.IsTrueBroken) {
                bool _IsTrueBroken = obj.IsTrueBroken;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(_IsTrueBroken, writer);
            }

            // IsSurrender follows the same rule: it appears on the wire only when true, as 0x18
            // 0x01.
            if (obj.IsSurrender) {
                bool _IsSurrender = obj.IsSurrender;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(_IsSurrender, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Decodes a FC_Fight_Broken; because the writer omits false flags, an absent field 2 or 3
        /// is not reset here, so reading into a reused object whose flag was true keeps it true.
        /// </summary>
        static Acme.Protoes.FC_Fight_Broken Read(Acme.Protoes.FC_Fight_Broken obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_Broken tmp = new Acme.Protoes.FC_Fight_Broken();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _SeatId = reader.ReadInt32();
                        obj.SeatId = _SeatId;
                        break;
                    case 2:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_Broken tmp = new Acme.Protoes.FC_Fight_Broken();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _IsTrueBroken = reader.ReadBoolean();
                        obj.IsTrueBroken = _IsTrueBroken;
                        break;
                    case 3:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_Broken tmp = new Acme.Protoes.FC_Fight_Broken();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _IsSurrender = reader.ReadBoolean();
                        obj.IsSurrender = _IsSurrender;
                        break;
                    default:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_Broken tmp = new Acme.Protoes.FC_Fight_Broken();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
                }
            if (obj == null) {
                Acme.Protoes.FC_Fight_Broken tmp = new Acme.Protoes.FC_Fight_Broken();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a FC_Fight_BuyBuilding as ErrCode (1), SeatId (2), the string AreaId (3) when
        /// non-null, and BuildingId (4), then extension data.
        /// </summary>
        static void Write(Acme.Protoes.FC_Fight_BuyBuilding obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(Acme.Protoes.FC_Fight_BuyBuilding)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_BuyBuilding), ((object)obj).GetType());
            }
            int _ErrCode = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_ErrCode, writer);
            int _SeatId = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_SeatId, writer);
            string _AreaId = obj.AreaId;
            // A null AreaId omits field 3, while an empty string is still written, as the tag
            // followed by a zero length.
            if (_AreaId != null)
            {
                // Strings use wire type String, so the tag is (3 << 3) | 2 = 0x1A, followed by a
                // length prefix and the encoded text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(_AreaId, writer);
            }

            int _BuildingId = obj.BuildingId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_BuildingId, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Decodes a FC_Fight_BuyBuilding, overwriting each of the four known fields as it arrives
        /// and leaving absent ones untouched.
        /// </summary>
        static Acme.Protoes.FC_Fight_BuyBuilding Read(Acme.Protoes.FC_Fight_BuyBuilding obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuilding tmp = new Acme.Protoes.FC_Fight_BuyBuilding();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _ErrCode = reader.ReadInt32();
                        obj.ErrCode = _ErrCode;
                        break;
                    case 2:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuilding tmp = new Acme.Protoes.FC_Fight_BuyBuilding();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _SeatId = reader.ReadInt32();
                        obj.SeatId = _SeatId;
                        break;
                    case 3:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuilding tmp = new Acme.Protoes.FC_Fight_BuyBuilding();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _AreaId = reader.ReadString();
                        // AreaId is assigned only for a non-null result, so the existing value is
                        // kept otherwise.
                        if (_AreaId != null)
                            obj.AreaId = _AreaId;
                        break;
                    case 4:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuilding tmp = new Acme.Protoes.FC_Fight_BuyBuilding();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _BuildingId = reader.ReadInt32();
                        obj.BuildingId = _BuildingId;
                        break;
                    default:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuilding tmp = new Acme.Protoes.FC_Fight_BuyBuilding();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
                }
            if (obj == null) {
                Acme.Protoes.FC_Fight_BuyBuilding tmp = new Acme.Protoes.FC_Fight_BuyBuilding();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a FC_Fight_BuyBuildingArea as ErrCode (1), SeatId (2) and the string AreaLoc
        /// (3), which is skipped when null.
        /// </summary>
        static void Write(Acme.Protoes.FC_Fight_BuyBuildingArea obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(Acme.Protoes.FC_Fight_BuyBuildingArea)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_BuyBuildingArea), ((object)obj).GetType());
            }
            int _ErrCode = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_ErrCode, writer);
            int _SeatId = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_SeatId, writer);
            string _AreaLoc = obj.AreaLoc;
            if (_AreaLoc != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(_AreaLoc, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Decodes a FC_Fight_BuyBuildingArea; field 3 is read as a string and stored only when
        /// non-null.
        /// </summary>
        static Acme.Protoes.FC_Fight_BuyBuildingArea Read(Acme.Protoes.FC_Fight_BuyBuildingArea obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuildingArea tmp = new Acme.Protoes.FC_Fight_BuyBuildingArea();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _ErrCode = reader.ReadInt32();
                        obj.ErrCode = _ErrCode;
                        break;
                    case 2:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuildingArea tmp = new Acme.Protoes.FC_Fight_BuyBuildingArea();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _SeatId = reader.ReadInt32();
                        obj.SeatId = _SeatId;
                        break;
                    case 3:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuildingArea tmp = new Acme.Protoes.FC_Fight_BuyBuildingArea();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _AreaLoc = reader.ReadString();
                        if (_AreaLoc != null)
                            obj.AreaLoc = _AreaLoc;
                        break;
                    default:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuildingArea tmp = new Acme.Protoes.FC_Fight_BuyBuildingArea();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
                }
            if (obj == null) {
                Acme.Protoes.FC_Fight_BuyBuildingArea tmp = new Acme.Protoes.FC_Fight_BuyBuildingArea();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a FC_Fight_BuyBuildings as ErrCode (1), SeatId (2), then every AreaLocList entry
        /// as its own field 3 and every BuildingIdList entry as its own field 4.
        /// </summary>
        static void Write(Acme.Protoes.FC_Fight_BuyBuildings obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(Acme.Protoes.FC_Fight_BuyBuildings)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_BuyBuildings), ((object)obj).GetType());
            }
            int _ErrCode = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_ErrCode, writer);
            int _SeatId = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_SeatId, writer);
            // Each string is written as a separate field 3 in list order, so ["a", "b"] becomes
            // two length-delimited entries; a null list writes none.
            if (obj.AreaLocList != null)
            {
                System.Collections.Generic.List<string> valueList3 = obj.AreaLocList;
                foreach (string val in valueList3)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }

            }
            // The integer list is written unpacked like the other lists here, one header per
            // value.
            if (obj.BuildingIdList != null)
            {
                System.Collections.Generic.List<int> valueList4 = obj.BuildingIdList;
                foreach (int val in valueList4)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }

            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Decodes a FC_Fight_BuyBuildings, appending to both lists in the order their elements
        /// arrive on the wire.
        /// </summary>
        static Acme.Protoes.FC_Fight_BuyBuildings Read(Acme.Protoes.FC_Fight_BuyBuildings obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuildings tmp = new Acme.Protoes.FC_Fight_BuyBuildings();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _ErrCode = reader.ReadInt32();
                        obj.ErrCode = _ErrCode;
                        break;
                    case 2:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuildings tmp = new Acme.Protoes.FC_Fight_BuyBuildings();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var _SeatId = reader.ReadInt32();
                        obj.SeatId = _SeatId;
                        break;
                    case 3:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuildings tmp = new Acme.Protoes.FC_Fight_BuyBuildings();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        System.Collections.Generic.List<string> _AreaLocList = obj.AreaLocList;
                        if (_AreaLocList == null)
                            _AreaLocList = new System.Collections.Generic.List<string>();
                        // Strings cannot use packed encoding, so unlike the integer lists there is
                        // no wire-type check, and consecutive field 3 headers are consumed one
                        // string at a time.
                        int valueExp3 = reader.FieldNumber;
                        do _AreaLocList.Add(reader.ReadString()); while (reader.TryReadFieldHeader(valueExp3));
                        break;
                    case 4:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuildings tmp = new Acme.Protoes.FC_Fight_BuyBuildings();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        System.Collections.Generic.List<int> _BuildingIdList = obj.BuildingIdList;
                        if (_BuildingIdList == null)
                            _BuildingIdList = new System.Collections.Generic.List<int>();
                        // The integer list again accepts both packed and unpacked input, so
                        // BuildingIdList [7, 8] decodes the same from 0x22 0x02 0x07 0x08 as from
                        // 0x20 0x07 0x20 0x08.
                        if (reader.WireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken valueToken4 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                _BuildingIdList.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(valueToken4, reader);
                        } else {
                            int valueExp4 = reader.FieldNumber;
                            do _BuildingIdList.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(valueExp4));
                        }
                        break;
                    default:
                        if (obj == null) {
                            Acme.Protoes.FC_Fight_BuyBuildings tmp = new Acme.Protoes.FC_Fight_BuyBuildings();
                            ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj); break;
                }
            if (obj == null) {
                Acme.Protoes.FC_Fight_BuyBuildings tmp = new Acme.Protoes.FC_Fight_BuyBuildings();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a FC_Fight_BuyExtendBuilding as ErrCode (1), the string AreaLoc (2) when
        /// non-null, and ExtendBuildingId (3), then extension data.
        /// </summary>
        static void Write(Acme.Protoes.FC_Fight_BuyExtendBuilding obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(Acme.Protoes.FC_Fight_BuyExtendBuilding)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_BuyExtendBuilding), ((object)obj).GetType());
            }
            int _ErrCode = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_ErrCode, writer);
            string _AreaLoc = obj.AreaLoc;
            // Only a null AreaLoc drops field 2; an empty string is still written, so readers can
            // tell the two cases apart.
            if (_AreaLoc != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(_AreaLoc, writer);
            }

            // ExtendBuildingId is always written, even when 0, so field 3 is always present with
            // tag 0x18.
            int _ExtendBuildingId = obj.ExtendBuildingId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_ExtendBuildingId, writer);
            // Unknown fields kept from an earlier Read are written last, after all known fields,
            // so they are not lost when the message is re-encoded.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

    }
 
}
