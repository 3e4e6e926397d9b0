/*
 * Converts fight-related client messages between objects and the protobuf wire format, as
 * overloads of Read and Write on the shared PbSerializer model. Every Read loops over field
 * headers until the reader reports zero, switches on the field number, and creates the target
 * object on the first field it sees, registering it with the reader. Any field number with no case
 * goes into the object's extension data. Every Write first requires the object to be exactly the
 * declared type, then emits each field as a header plus value in field-number order, and finally
 * replays stored extension data, so fields this code does not understand survive a read and a
 * write. Nested card data and repeated fields are framed with sub-item tokens or with runs of
 * same-numbered headers, and rely on the matching Read and Write overloads for the element type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Acme.Client
{
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a need-pay notice. obj may be null or an existing instance to merge into, and any
        /// field absent from the input keeps its current value, or its default on a new object.
        /// Field 4 has no case here, so it takes the extension-data path like any unknown field.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_Noti_NeedPay Read(global::Acme.Protoes.FC_Fight_Noti_NeedPay obj, ProtoBuf.ProtoReader source)
        {
            // Holds the decoded reason. It starts at the zero member, so the enum switch below
            // only has to set it when field 5 carries a listed number.
            global::Acme.Protoes.Fight_PayReason value = default(global::Acme.Protoes.Fight_PayReason);
            int num;
            // ReadFieldHeader yields the next field number, or zero at the end of the message or
            // of the current sub-item, and zero ends the loop. A scalar field may appear more than
            // once, and because each case simply assigns, the last occurrence wins.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Scratch slot shared by the integer cases; it carries no meaning from one field
                // to the next.
                int i;
                switch (num)
                {
                    case 1:
                        {
                            // The object is created on the first field actually seen rather than
                            // up front, so a caller-supplied instance is filled in place and a
                            // null caller gets a fresh one. NoteObject registers the new instance
                            // with the reader before any of its fields are assigned.
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Noti_NeedPay(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.PayerSid = i;
                        }
                        // continue skips the extension-data fallback after the switch; a case that
                        // fell out of the switch instead would also have its field stored as
                        // unknown.
                        continue;
                    case 2:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Noti_NeedPay(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.IncomerSid = i;
                        }
                        continue;
                    case 3:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Noti_NeedPay(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.Cash = i;
                        }
                        continue;
                    // Field 5 carries the pay reason as a raw integer that must equal one of the
                    // numbers listed below.
                    case 5:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Noti_NeedPay(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            // Each accepted number maps to the enum member with the same numeric
                            // value; for example, a wire value of 21 becomes (Fight_PayReason)21.
                            // Numbers in the gaps, such as 17 or 36, are not accepted and fall to
                            // the default branch.
                            switch (i)
                            {
                                case 0:
                                    value = (global::Acme.Protoes.Fight_PayReason)0;
                                    break;
                                case 11:
                                    value = (global::Acme.Protoes.Fight_PayReason)11;
                                    break;
                                case 12:
                                    value = (global::Acme.Protoes.Fight_PayReason)12;
                                    break;
                                case 13:
                                    value = (global::Acme.Protoes.Fight_PayReason)13;
                                    break;
                                case 14:
                                    value = (global::Acme.Protoes.Fight_PayReason)14;
                                    break;
                                case 15:
                                    value = (global::Acme.Protoes.Fight_PayReason)15;
                                    break;
                                case 16:
                                    value = (global::Acme.Protoes.Fight_PayReason)16;
                                    break;
                                case 21:
                                    value = (global::Acme.Protoes.Fight_PayReason)21;
                                    break;
                                case 22:
                                    value = (global::Acme.Protoes.Fight_PayReason)22;
                                    break;
                                case 31:
                                    value = (global::Acme.Protoes.Fight_PayReason)31;
                                    break;
                                case 32:
                                    value = (global::Acme.Protoes.Fight_PayReason)32;
                                    break;
                                case 33:
                                    value = (global::Acme.Protoes.Fight_PayReason)33;
                                    break;
                                case 34:
                                    value = (global::Acme.Protoes.Fight_PayReason)34;
                                    break;
                                case 35:
                                    value = (global::Acme.Protoes.Fight_PayReason)35;
                                    break;
                                case 37:
                                    value = (global::Acme.Protoes.Fight_PayReason)37;
                                    break;
                                case 38:
                                    value = (global::Acme.Protoes.Fight_PayReason)38;
                                    break;
                                case 39:
                                    value = (global::Acme.Protoes.Fight_PayReason)39;
                                    break;
                                case 51:
                                    value = (global::Acme.Protoes.Fight_PayReason)51;
                                    break;
                                case 52:
                                    value = (global::Acme.Protoes.Fight_PayReason)52;
                                    break;
                                case 53:
                                    value = (global::Acme.Protoes.Fight_PayReason)53;
                                    break;
                                case 54:
                                    value = (global::Acme.Protoes.Fight_PayReason)54;
                                    break;
                                case 55:
                                    value = (global::Acme.Protoes.Fight_PayReason)55;
                                    break;
                                case 56:
                                    value = (global::Acme.Protoes.Fight_PayReason)56;
                                    break;
                                case 57:
                                    value = (global::Acme.Protoes.Fight_PayReason)57;
                                    break;
                                case 58:
                                    value = (global::Acme.Protoes.Fight_PayReason)58;
                                    break;
                                case 59:
                                    value = (global::Acme.Protoes.Fight_PayReason)59;
                                    break;
                                case 60:
                                    value = (global::Acme.Protoes.Fight_PayReason)60;
                                    break;
                                // Any number outside the listed set is reported through
                                // ThrowEnumException instead of being stored as an undeclared enum
                                // value.
                                default:
                                    source.ThrowEnumException(typeof(global::Acme.Protoes.Fight_PayReason), i);
                                    break;
                            }
                            // With field 5 repeated in the input, the later reason replaces the
                            // earlier one.
                            obj.Reason = value;
                        }
                        continue;
                }
                // Reached only for field numbers with no case above, including 4 here. The object
                // must exist at this point so the raw field can be kept in its extension data and
                // written back later.
                if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Noti_NeedPay(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            // An empty input ends the loop at once, so this line makes sure the caller still gets
            // a non-null object with every field at its default.
            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Noti_NeedPay(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes a pass-start-building message. obj must not be null, because GetType is called on
        /// it before anything is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_PassStartBuilding obj, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::Acme.Protoes.FC_Fight_PassStartBuilding);
            // Only the exact declared type is accepted. These field-by-field writers know nothing
            // of members a subclass might add, so ThrowUnexpectedSubtype rejects a derived
            // instance instead of writing it partially.
            if (type != ((object)obj).GetType())
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(type, ((object)obj).GetType());
            }
            // Integer fields are written unconditionally, so a SeatId or CashCnt of zero still
            // appears on the wire as a varint.
            int num = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2 = obj.CashCnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            // A null card list and an empty list both write nothing for field 3, so a reader
            // cannot tell the two apart.
            if (obj.CardDataList != null)
            {
                foreach (global::Acme.Protoes.Fight_CardData datum in obj.CardDataList)
                {
                    // Each card is its own length-delimited field 3 entry, so three cards produce
                    // three headers rather than one packed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the nested message and returns a token. The
                    // Fight_CardData Write overload fills the message, and EndSubItem uses the
                    // token to close it and settle its length prefix, so the three calls must stay
                    // paired in this order.
                    var token = ProtoBuf.ProtoWriter.StartSubItem(datum, dest);
                    Write(datum, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            int num3 = obj.AddedHp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            // Re-emits any unknown fields kept from an earlier read, after all the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a pass-start-building message. Field 3 is the only nested field, and each of its
        /// entries is handed to the Fight_CardData reader.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_PassStartBuilding Read(global::Acme.Protoes.FC_Fight_PassStartBuilding obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int i;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PassStartBuilding(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.SeatId = i;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PassStartBuilding(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.CashCnt = i;
                        }
                        continue;
                    case 3:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PassStartBuilding(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Cards go into the list already on the object when there is one;
                            // otherwise a new list is started.
                            var list = obj.CardDataList ?? new System.Collections.Generic.List<global::Acme.Protoes.Fight_CardData>();
                            // Remembers field 3 so the loop below can keep consuming entries for
                            // as long as the next header repeats it.
                            var num2 = source.FieldNumber;
                            do
                            {
                                // The token bounds the nested read, so the inner ReadFieldHeader
                                // reports zero at the end of one card instead of running on into
                                // the outer message's fields.
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // The typed null selects the Fight_CardData overload and makes it
                                // create a fresh card for every entry.
                                var item = Read((global::Acme.Protoes.Fight_CardData)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                // The loop condition consumes the next header only when it is
                                // field 3 again, so consecutive cards are read in one pass. A
                                // different field number is left for the outer loop, and a later,
                                // non-adjacent field 3 simply enters this case again.
                                list.Add(item);
                            } while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    case 4:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PassStartBuilding(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.AddedHp = i;
                        }
                        continue;
                }
                // Unknown field numbers end up in extension data here.
                if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PassStartBuilding(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            // Returns a non-null object even for an empty message.
            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PassStartBuilding(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes a PK attack message: SeatId and CardTid as varint integers in fields 1 and 2,
        /// then IsCrit as a boolean in field 3.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_PKAtt obj, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::Acme.Protoes.FC_Fight_PKAtt);
            if (type != ((object)obj).GetType())
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(type, ((object)obj).GetType());
            }
            int num = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2 = obj.CardTid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            bool val = obj.IsCrit;
            // The boolean is written even when false, so field 3 is present in every encoded
            // attack, just as the integers are.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a PK attack. Each of the three known fields overwrites its property, and any field
        /// missing from the input keeps its prior or default value.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_PKAtt Read(global::Acme.Protoes.FC_Fight_PKAtt obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num  = source.ReadFieldHeader()) > 0)
            {
                int i;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKAtt(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.SeatId = i;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKAtt(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.CardTid = i;
                        }
                        continue;
                    case 3:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKAtt(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Field 3 is decoded with ReadBoolean, matching the boolean written by
                            // the Write overload above.
                            bool val = source.ReadBoolean();
                            obj.IsCrit = val;
                        }
                        continue;
                }
                if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKAtt(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKAtt(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes a PK result. The three integer fields always appear, while the string in field 4
        /// appears only when GrabAreaLoc is non-null.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_PKResult obj, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::Acme.Protoes.FC_Fight_PKResult);
            if (type != ((object)obj).GetType())
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(type, ((object)obj).GetType());
            }
            int num = obj.WinnerSeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2 = obj.LooserSeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            int num3 = obj.MedicalFee;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            // A null GrabAreaLoc leaves out field 4 entirely, whereas an empty string is still
            // written as a zero-length field 4.
            if (obj.GrabAreaLoc != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(obj.GrabAreaLoc, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a PK result. The three integers and the GrabAreaLoc string are decoded by field
        /// number, and anything else is kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_PKResult Read(global::Acme.Protoes.FC_Fight_PKResult obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int i;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKResult(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.WinnerSeatId = i;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKResult(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.LooserSeatId = i;
                        }
                        continue;
                    case 3:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKResult(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.MedicalFee = i;
                        }
                        continue;
                    case 4:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKResult(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            var val = source.ReadString();
                            // Only a non-null string replaces GrabAreaLoc, so this path never
                            // overwrites the property with null.
                            if (val != null)
                            {
                                obj.GrabAreaLoc = val;
                            }
                        }
                        continue;
                }
                if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKResult(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKResult(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes a single-field message that carries CurPKTurn as field 1, followed by any kept
        /// extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_PKTurnChanged obj, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::Acme.Protoes.FC_Fight_PKTurnChanged);
            if (type != ((object)obj).GetType())
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(type, ((object)obj).GetType());
            }
            int num = obj.CurPKTurn;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the turn-change message. Only field 1 is known, so every other field number goes
        /// to extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_PKTurnChanged Read(global::Acme.Protoes.FC_Fight_PKTurnChanged obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int i;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKTurnChanged(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.CurPKTurn = i;
                        }
                        continue;
                }
                if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKTurnChanged(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_PKTurnChanged(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes a roll message: SeatId first, then each entry of RollPointList as its own field 2
        /// varint.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_Roll obj, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::Acme.Protoes.FC_Fight_Roll);
            if (type != ((object)obj).GetType())
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(type, ((object)obj).GetType());
            }
            int num = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            if (obj.RollPointList != null)
            {
                // Values go out unpacked, with one header per value, so the list 3, 5 produces two
                // field 2 entries. A null or empty list writes no field 2 at all.
                foreach (var val in obj.RollPointList)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a roll message. It accepts field 2 in either repeated encoding, not only the one
        /// its Write produces.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_Roll Read(global::Acme.Protoes.FC_Fight_Roll obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int i;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Roll(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.SeatId = i;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Roll(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Points go into the list already on the object when there is one;
                            // otherwise a new list is started.
                            var list = obj.RollPointList ?? new System.Collections.Generic.List<int>();
                            // Field 2 may arrive unpacked, as a run of varint entries each with
                            // its own header, or packed, as one length-delimited block of varints.
                            // The wire type of the header that was just read tells which form this
                            // is.
                            if (source.WireType != ProtoBuf.WireType.String)
                            {
                                var num3 = source.FieldNumber;
                                // Unpacked form: reading continues while the next header is field
                                // 2 again. For example, headers 2, 2, 2 followed by field 7 yield
                                // three values and leave field 7 for the outer loop.
                                do
                                {
                                    list.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(num3));
                            }
                            else
                            {
                                // Packed form: the token bounds the block, and HasSubValue stays
                                // true until the block's length is used up. A block holding the
                                // varints 3 and 5 adds both values and then closes.
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt32());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                        }
                        continue;
                }
                if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Roll(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_Roll(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes a seal message: ErrCode and SeatId as varints, then every sealed area location as
        /// a field 3 string and every sealed building location as a field 4 string, with each
        /// string as its own entry.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_SealAreasAndBuildings obj, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::Acme.Protoes.FC_Fight_SealAreasAndBuildings);
            if (type != ((object)obj).GetType())
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(type, ((object)obj).GetType());
            }
            int num = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2 = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            // A null area list writes no field 3; the building list below is handled the same way
            // for field 4.
            if (obj.SealedAreaLocList != null)
            {
                foreach (global::System.String val in obj.SealedAreaLocList)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.SealedBuildingLocList != null)
            {
                foreach (global::System.String val in obj.SealedBuildingLocList)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a seal message. Two integer fields and two repeated string fields are read, each
        /// string list by its own run-reading case.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_SealAreasAndBuildings Read(global::Acme.Protoes.FC_Fight_SealAreasAndBuildings obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int i;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SealAreasAndBuildings(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.ErrCode = i;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SealAreasAndBuildings(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.SeatId = i;
                        }
                        continue;
                    case 3:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SealAreasAndBuildings(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Area locations are added one string per entry, into the existing
                            // list if the object holds one and otherwise into a newly started
                            // list.
                            var list = obj.SealedAreaLocList ?? new System.Collections.Generic.List<string>();
                            var num2 = source.FieldNumber;
                            // Reads while consecutive headers keep field number 3; building
                            // locations in field 4 stop the run and go to their own case.
                            do
                            {
                                list.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    case 4:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SealAreasAndBuildings(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Same pattern for field 4. Interleaved entries still parse, because
                            // each change of field number ends the inner loop and the outer loop
                            // dispatches the next run.
                            var list = obj.SealedBuildingLocList ?? new System.Collections.Generic.List<string>();
                            var num2 = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                }
                if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SealAreasAndBuildings(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SealAreasAndBuildings(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes a seat's status change: SeatId always, and ChaStatus as a field 2 string only
        /// when it is non-null.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_SeaterFStatusChanged obj, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::Acme.Protoes.FC_Fight_SeaterFStatusChanged);
            if (type != ((object)obj).GetType())
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(type, ((object)obj).GetType());
            }
            int num = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            if (obj.ChaStatus != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(obj.ChaStatus, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a seat status change. SeatId comes from field 1 and ChaStatus from field 2, and
        /// other fields are kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_SeaterFStatusChanged Read(global::Acme.Protoes.FC_Fight_SeaterFStatusChanged obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int i;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SeaterFStatusChanged(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            i = source.ReadInt32();
                            obj.SeatId = i;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SeaterFStatusChanged(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            var val = source.ReadString();
                            // A null read result leaves ChaStatus as it was, so an existing value
                            // is never cleared from here.
                            if (val != null)
                            {
                                obj.ChaStatus = val;
                            }
                        }
                        continue;
                }
                if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SeaterFStatusChanged(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            if (obj == null) { obj = new global::Acme.Protoes.FC_Fight_SeaterFStatusChanged(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes the host flag for a seat: SeatId in field 1 and IsHost as a boolean in field 2,
        /// both written even when zero or false, followed by any kept extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_SetIsHost obj, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::Acme.Protoes.FC_Fight_SetIsHost);
            if (type != ((object)obj).GetType())
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(type, ((object)obj).GetType());
            }
            int num = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            bool val = obj.IsHost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
