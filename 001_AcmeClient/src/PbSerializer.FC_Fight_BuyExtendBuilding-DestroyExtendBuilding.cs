/*
 * Converts a set of fight messages between their object form and the protobuf wire format, as
 * static Read and Write methods on a partial protobuf-net TypeModel. Each Write first refuses any
 * object whose runtime type is not exactly the message type, then emits the known fields through a
 * ProtoWriter and ends with the object's stored extension data. Each Read loops over field headers
 * from a ProtoReader, creates the message on first need and registers it with the reader, assigns
 * the known fields, and passes unknown ones to the object's extension data. Fight_PayReason
 * crosses the wire through explicit number tables in both directions, and those two tables must
 * stay in step.
 */
namespace Acme.Client
{
    using global::Acme.Protoes;


    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills value from the fields left in source and returns it, or fills a new instance when
        /// value is null; the result is never null. Reading into an existing object merges into it:
        /// a field absent from the stream keeps its current value, and a field that appears twice
        /// ends with its last occurrence.
        /// </summary>
        private static Acme.Protoes.FC_Fight_BuyExtendBuilding Read(Acme.Protoes.FC_Fight_BuyExtendBuilding value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number, and zero or less ends the message, so
            // the loop consumes only this message's fields. For example, the bytes 08 05 decode as
            // field 1 with varint wire type, and the int 5 goes to ErrCode.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The message is created lazily on the first field, so a caller passing
                        // null gets a fresh object and a caller passing an instance has it updated
                        // in place.
                        if (value == null)
                        {
                            object obj1 = new Acme.Protoes.FC_Fight_BuyExtendBuilding();
                            // NoteObject tells the reader about the new object before any field is
                            // assigned. The same create-and-note pair repeats in every branch
                            // because any field, known or not, may be the first one read.
                            global::ProtoBuf.ProtoReader.NoteObject(obj1, source);
                            value = (FC_Fight_BuyExtendBuilding) obj1;
                        }
                        // The number is stored as read, with no range check, so zero and negative
                        // values reach ErrCode unchanged.
                        int num2 = source.ReadInt32();
                        value.ErrCode= num2;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            object obj2 = new Acme.Protoes.FC_Fight_BuyExtendBuilding();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            value = (FC_Fight_BuyExtendBuilding) obj2;
                        }
                        string text1 = source.ReadString();
                        // Any non-null string the reader returns, including an empty one, replaces
                        // the current AreaLoc; only a null result leaves it as it was.
                        if (text1 != null)
                        {
                            value.AreaLoc = text1;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            object obj3 = new Acme.Protoes.FC_Fight_BuyExtendBuilding();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            value = (FC_Fight_BuyExtendBuilding) obj3;
                        }
                        // Field 3 arrives under header byte 18. An id of 7, for example, is the
                        // two bytes 18 07.
                        int num3 = source.ReadInt32();
                        value.ExtendBuildingId= num3;
                        continue;
                    }
                }
                // Only field numbers not matched above reach this point, because every matched
                // case ends in continue. The field is kept in the object's extension data instead
                // of being dropped, so a later Write of the same object emits it again after the
                // known fields.
                if (value == null)
                {
                    object obj4 = new Acme.Protoes.FC_Fight_BuyExtendBuilding();
                    global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    value = (FC_Fight_BuyExtendBuilding) obj4;
                }
                source.AppendExtensionData(value);
            }
            // Reached when the stream held no fields at all. Creating an empty instance here keeps
            // the result non-null, with every field at its default.
            if (value == null)
            {
                object obj5 = new Acme.Protoes.FC_Fight_BuyExtendBuilding();
                global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                value = (FC_Fight_BuyExtendBuilding) obj5;
            }
            return value;
        }


        /// <summary>
        /// Writes OpName as field 1 and SeatId as field 2, then any stored extension data. For
        /// OpName "go" and SeatId 3 the output is 0A 02 67 6F 10 03: header, length and bytes for
        /// the string, then header and varint for the seat.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_CancelWaitOp value, global::ProtoBuf.ProtoWriter dest)
        {
            // This is an exact-type comparison, not an is-test, so an instance of any class
            // derived from FC_Fight_CancelWaitOp is refused instead of being written with only
            // these fields. value must not be null, since GetType on null throws before anything
            // is written.
            if (value.GetType() != typeof(Acme.Protoes.FC_Fight_CancelWaitOp))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_CancelWaitOp), value.GetType());
            }
            string text1 = value.OpName;
            // A null OpName is left out of the output entirely, and a Read into an existing object
            // then leaves that object's OpName untouched. A non-null empty string is still
            // written, as a header plus a zero length.
            if (text1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(text1, dest);
            }
            // SeatId is written even when it is zero, unlike the string field, so the receiver
            // always gets an explicit seat number.
            int num1 = value.SeatId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            // Extension data goes last, after the known fields, so unknown fields kept from an
            // earlier Read of this object are sent on again.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Follows the same merge-or-create pattern as the other Read methods. Field 1 goes to
        /// OpName, field 2 to SeatId and anything else to extension data, and the result is
        /// non-null even for an empty message.
        /// </summary>
        private static Acme.Protoes.FC_Fight_CancelWaitOp Read(Acme.Protoes.FC_Fight_CancelWaitOp value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            object obj1 = new Acme.Protoes.FC_Fight_CancelWaitOp();
                            global::ProtoBuf.ProtoReader.NoteObject(obj1, source);
                            value = (FC_Fight_CancelWaitOp) obj1;
                        }
                        // ReadString consumes the length prefix and the UTF-8 bytes after it,
                        // leaving the reader at the next field header.
                        string text1 = source.ReadString();
                        if (text1 != null)
                        {
                            value.OpName = text1;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            object obj2 = new Acme.Protoes.FC_Fight_CancelWaitOp();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            value = (FC_Fight_CancelWaitOp) obj2;
                        }
                        // SeatId takes the raw int, so a negative seat number sent as a ten-byte
                        // varint decodes back to the same negative value.
                        int num1 = source.ReadInt32();
                        value.SeatId= num1;
                        continue;
                    }
                }
                // Field numbers other than 1 and 2 land here. Keeping them lets this object be
                // written back out with fields it does not model.
                if (value == null)
                {
                    object obj3 = new Acme.Protoes.FC_Fight_CancelWaitOp();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    value = (FC_Fight_CancelWaitOp) obj3;
                }
                source.AppendExtensionData(value);
            }
            // An empty message still yields an instance, with OpName at its default and SeatId at
            // zero.
            if (value == null)
            {
                object obj4 = new Acme.Protoes.FC_Fight_CancelWaitOp();
                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                value = (FC_Fight_CancelWaitOp) obj4;
            }
            return value;
        }


        /// <summary>
        /// Writes the four int fields 1 to 4 unconditionally, then PayReason as field 5 through a
        /// table that turns each enum member into its wire number, then the extension data. The
        /// field 5 header is written before the switch, so an unmapped PayReason raises its error
        /// after that header is already in dest.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_CashChanged value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.FC_Fight_CashChanged))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_CashChanged), value.GetType());
            }
            // SeatId, OffsetCnt, TotalCash and TotalWealth go out as plain varints in field order,
            // zeros included. A negative OffsetCnt such as -50 takes ten bytes, because negative
            // int32 values are sign-extended to 64 bits on the wire.
            int num1 = value.SeatId ;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            int num2 = value.OffsetCnt ;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            int num3 = value.TotalCash ;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            int num4 = value.TotalWealth ;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            // num5 holds an enum member, not a number. The switch below chooses the wire value by
            // member, so the enum's own underlying values do not decide what is sent.
            global::Acme.Protoes.Fight_PayReason num5 = value.PayReason ;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            // Worked case: Pay_RoadToll writes header byte 28 (field 5, varint) and then 1F, the
            // varint for 31. The wire numbers fall in bands with gaps: 0, 11 to 16, 21 to 22, 31
            // to 35, 37 to 39 and 51 to 60. Read maps exactly these numbers back.
            switch (num5)
            {
                case global::Acme.Protoes.Fight_PayReason.Pay_Unkown:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_LuckyCard:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_BigLuckyCard:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_UnluckyCard:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_BigUnluckyCard:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_LueDuoCard:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_JiaoShuiCard:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_PassStartBuilding:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_ExploreBuilding:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_RoadToll:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_BuyArea:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_BuyBuildings:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_SellAreasAndBuildings:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_Broken:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_Steel:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_MedicalFee:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_PKDegree:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_IncomeTax:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_LandTax:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_Steel_ZhenJi:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_AirBoxBuilding_Gold:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_Steel_TuTanShengLing:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_Empty_56:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_Empty_57:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_Empty_58:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_Empty_59:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
                    break;
                }
                case global::Acme.Protoes.Fight_PayReason.Pay_Empty_60:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
                    break;
                }
                // Any value without a case above, such as a number cast to Fight_PayReason or a
                // member that has no entry here, raises an enum error instead of being sent. The
                // break after it only closes the switch section.
                default:
                {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, num5);
                    break;
                }
            }
            // Reached only when the switch wrote a mapped value, so extension data always follows
            // a complete field 5.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads fields 1 to 5 into the message and converts field 5 from its wire number to a
        /// Fight_PayReason member. Each field is assigned as soon as it is read, so if a bad enum
        /// number raises an error, the fields read before it are already set on value.
        /// </summary>
        private static Acme.Protoes.FC_Fight_CashChanged Read(Acme.Protoes.FC_Fight_CashChanged value, global::ProtoBuf.ProtoReader source)
        {
            // payType is declared outside the loop and starts at the enum's default. In case 5 it
            // is either set from the table or the read fails, so the value stored is always the
            // one just looked up.
            global::Acme.Protoes.Fight_PayReason payType= default(global::Acme.Protoes.Fight_PayReason);
            int num;
            // Fields may arrive in any order and may repeat, and each repeat overwrites the
            // earlier value. For example, two field-3 entries of 100 and then 250 leave TotalCash
            // at 250.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            object obj1 = new Acme.Protoes.FC_Fight_CashChanged();
                            global::ProtoBuf.ProtoReader.NoteObject(obj1, source);
                            value = (FC_Fight_CashChanged) obj1;
                        }
                        // Field 1 is read with no check against any seat range, so the seat number
                        // comes through exactly as sent.
                        int num1 = source.ReadInt32();
                        value.SeatId= num1;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            object obj2 = new Acme.Protoes.FC_Fight_CashChanged();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            value = (FC_Fight_CashChanged) obj2;
                        }
                        // OffsetCnt is taken as sent. Read does not check it against TotalCash, so
                        // the three cash fields can disagree without any error here.
                        int num2 = source.ReadInt32();
                        value.OffsetCnt= num2;
                        continue;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            object obj3 = new Acme.Protoes.FC_Fight_CashChanged();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            value = (FC_Fight_CashChanged) obj3;
                        }
                        int num3 = source.ReadInt32();
                        value.TotalCash= num3;
                        continue;
                    }
                    case 4:
                    {
                        if (value == null)
                        {
                            object obj4 = new Acme.Protoes.FC_Fight_CashChanged();
                            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                            value = (FC_Fight_CashChanged) obj4;
                        }
                        int num4 = source.ReadInt32();
                        value.TotalWealth= num4;
                        continue;
                    }
                    case 5:
                    {
                        if (value == null)
                        {
                            object obj5 = new Acme.Protoes.FC_Fight_CashChanged();
                            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                            value = (FC_Fight_CashChanged) obj5;
                        }
                        int num5 = source.ReadInt32();
                        // This maps wire numbers to enum members by explicit table, not by cast.
                        // The enum's own numeric values need not match. For example, wire 37
                        // becomes Pay_Steel, and wire 36 has no entry and throws.
                        switch (num5)
                        {
                            case 0:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Unkown;
                                break;
                            }
                            case 11:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_LuckyCard;
                                break;
                            }
                            case 12:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_BigLuckyCard;
                                break;
                            }
                            case 13:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_UnluckyCard;
                                break;
                            }
                            case 14:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_BigUnluckyCard;
                                break;
                            }
                            case 15:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_LueDuoCard;
                                break;
                            }
                            case 16:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_JiaoShuiCard;
                                break;
                            }
                            case 21:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_PassStartBuilding;
                                break;
                            }
                            case 22:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_ExploreBuilding;
                                break;
                            }
                            case 31:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_RoadToll;
                                break;
                            }
                            case 32:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_BuyArea;
                                break;
                            }
                            case 33:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_BuyBuildings;
                                break;
                            }
                            case 34:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_SellAreasAndBuildings;
                                break;
                            }
                            case 35:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Broken;
                                break;
                            }
                            case 37:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Steel;
                                break;
                            }
                            case 38:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_MedicalFee;
                                break;
                            }
                            case 39:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_PKDegree;
                                break;
                            }
                            case 51:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_IncomeTax;
                                break;
                            }
                            case 52:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_LandTax;
                                break;
                            }
                            case 53:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Steel_ZhenJi;
                                break;
                            }
                            case 54:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_AirBoxBuilding_Gold;
                                break;
                            }
                            case 55:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Steel_TuTanShengLing;
                                break;
                            }
                            case 56:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Empty_56;
                                break;
                            }
                            case 57:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Empty_57;
                                break;
                            }
                            case 58:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Empty_58;
                                break;
                            }
                            case 59:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Empty_59;
                                break;
                            }
                            case 60:
                            {
                                payType = global::Acme.Protoes.Fight_PayReason.Pay_Empty_60;
                                break;
                            }
                            // ThrowEnumException names the enum type and the offending number.
                            // Values such as 17 or 40, which fall between the bands, end up here.
                            default:
                            {
                                source.ThrowEnumException(typeof(global::Acme.Protoes.Fight_PayReason), num5);
                                break;
                            }
                        }
                        // PayReason is assigned only after a successful lookup, so an unmapped
                        // number leaves the target's PayReason as it was.
                        global::Acme.Protoes.Fight_PayReason payType3 = payType;
                        value.PayReason= payType3;
                        continue;
                    }
                }
                // Fields 6 and above, or any other number not listed, are stored as extension data
                // and do not stop the read.
                if (value == null)
                {
                    object obj6 = new Acme.Protoes.FC_Fight_CashChanged();
                    global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                    value = (FC_Fight_CashChanged) obj6;
                }
                source.AppendExtensionData(value);
            }
            // With no fields at all, the instance has every int at zero and PayReason at the
            // enum's default.
            if (value == null)
            {
                object obj7 = new Acme.Protoes.FC_Fight_CashChanged();
                global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
                value = (FC_Fight_CashChanged) obj7;
            }
            return value;
        }


        /// <summary>
        /// Writes AreaLoc as field 1 and ToAreaLoc as field 2, each only when non-null, then the
        /// extension data. An object with both strings null and no extension data produces no bytes
        /// at all.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_ChangeDirection value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.FC_Fight_ChangeDirection))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_ChangeDirection), value.GetType());
            }
            string text1 = value.AreaLoc ;
            if (text1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(text1, dest);
            }
            // Field 2 uses header byte 12. For a ToAreaLoc of "A1" the output is 12 02 41 31.
            string text2 = value.ToAreaLoc ;
            if (text2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(text2, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Field 1 fills AreaLoc and field 2 fills ToAreaLoc. A string missing from the stream
        /// keeps its current value on a reused object and stays at the type's default on a new one.
        /// </summary>
        private static Acme.Protoes.FC_Fight_ChangeDirection Read(Acme.Protoes.FC_Fight_ChangeDirection value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            object obj1 = new Acme.Protoes.FC_Fight_ChangeDirection();
                            global::ProtoBuf.ProtoReader.NoteObject(obj1, source);
                            value = (FC_Fight_ChangeDirection) obj1;
                        }
                        string text1 = source.ReadString();
                        if (text1 != null)
                        {
                            value.AreaLoc = text1;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            object obj2 = new Acme.Protoes.FC_Fight_ChangeDirection();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            value = (FC_Fight_ChangeDirection) obj2;
                        }
                        // Assigning ToAreaLoc does not touch AreaLoc, so a stream carrying only
                        // field 2 updates only the destination on an existing object.
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            value.ToAreaLoc = text2;
                        }
                        continue;
                    }
                }
                // Unknown field numbers are kept in extension data, the same as in every Read
                // here.
                if (value == null)
                {
                    object obj3 = new Acme.Protoes.FC_Fight_ChangeDirection();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    value = (FC_Fight_ChangeDirection) obj3;
                }
                source.AppendExtensionData(value);
            }
            // Creates an empty instance when the stream carried no fields, so callers can rely on
            // a non-null result.
            if (value == null)
            {
                object obj4 = new Acme.Protoes.FC_Fight_ChangeDirection();
                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                value = (FC_Fight_ChangeDirection) obj4;
            }
            return value;
        }


        /// <summary>
        /// Writes Loc as field 1 when non-null and CraftId as field 2 always. The wire layout
        /// matches FC_Fight_DestoryCraft field for field, so the bytes alone do not tell the two
        /// messages apart. Only the type the caller picks decides which one is read.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_ConstructCraft value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.FC_Fight_ConstructCraft))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_ConstructCraft), value.GetType());
            }
            string text1 = value.Loc;
            if (text1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(text1, dest);
            }
            // CraftId goes out even when it is zero, so a zero id is sent explicitly rather than
            // left to the receiver's default.
            int num1 = value.CraftId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Field 1 fills Loc and field 2 fills CraftId. Other fields go to extension data, and the
        /// result is non-null even for an empty message.
        /// </summary>
        private static Acme.Protoes.FC_Fight_ConstructCraft Read(Acme.Protoes.FC_Fight_ConstructCraft value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            object obj1 = new Acme.Protoes.FC_Fight_ConstructCraft();
                            global::ProtoBuf.ProtoReader.NoteObject(obj1, source);
                            value = (FC_Fight_ConstructCraft) obj1;
                        }
                        string text1 = source.ReadString();
                        if (text1 != null)
                        {
                            value.Loc = text1;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            object obj2 = new Acme.Protoes.FC_Fight_ConstructCraft();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            value = (FC_Fight_ConstructCraft) obj2;
                        }
                        // CraftId takes whatever int was sent, with no lookup or range check at
                        // this layer.
                        int num1 = source.ReadInt32();
                        value.CraftId= num1;
                        continue;
                    }
                }
                if (value == null)
                {
                    object obj3 = new Acme.Protoes.FC_Fight_ConstructCraft();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    value = (FC_Fight_ConstructCraft) obj3;
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                object obj4 = new Acme.Protoes.FC_Fight_ConstructCraft();
                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                value = (FC_Fight_ConstructCraft) obj4;
            }
            return value;
        }


        /// <summary>
        /// Writes two varint fields, SeatId as 1 and CritPercentage as 2, both always present, then
        /// the extension data. CritPercentage is passed through with no range check. For example,
        /// SeatId 2 with CritPercentage 150 gives 08 02 10 96 01, where the last two bytes are the
        /// two-byte varint for 150.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_CritAtt value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.FC_Fight_CritAtt))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_CritAtt), value.GetType());
            }
            int num1 = value.SeatId ;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            int num2 = value.CritPercentage ;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Field 1 fills SeatId and field 2 fills CritPercentage. Values outside 0 to 100 are
        /// accepted unchanged.
        /// </summary>
        private static Acme.Protoes.FC_Fight_CritAtt Read(Acme.Protoes.FC_Fight_CritAtt value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            object obj1 = new Acme.Protoes.FC_Fight_CritAtt();
                            global::ProtoBuf.ProtoReader.NoteObject(obj1, source);
                            value = (FC_Fight_CritAtt) obj1;
                        }
                        int num1 = source.ReadInt32();
                        value.SeatId= num1;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            object obj2 = new Acme.Protoes.FC_Fight_CritAtt();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            value = (FC_Fight_CritAtt) obj2;
                        }
                        int num2 = source.ReadInt32();
                        value.CritPercentage= num2;
                        continue;
                    }
                }
                if (value == null)
                {
                    object obj3 = new Acme.Protoes.FC_Fight_CritAtt();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    value = (FC_Fight_CritAtt) obj3;
                }
                // Any other field number is appended to the object's extension data rather than
                // skipped.
                source.AppendExtensionData(value);
            }
            // An empty stream yields an instance with both ints at zero.
            if (value == null)
            {
                object obj4 = new Acme.Protoes.FC_Fight_CritAtt();
                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                value = (FC_Fight_CritAtt) obj4;
            }
            return value;
        }


        /// <summary>
        /// Same layout as the FC_Fight_ConstructCraft writer: Loc as field 1 when non-null, CraftId
        /// as field 2 always, then extension data. The subtype check admits only
        /// FC_Fight_DestoryCraft itself.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_DestoryCraft value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.FC_Fight_DestoryCraft))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_DestoryCraft), value.GetType());
            }
            string text1 = value.Loc;
            if (text1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(text1, dest);
            }
            int num1 = value.CraftId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Field 1 fills Loc and field 2 fills CraftId, with the same merge behaviour as the other
        /// Read methods when value is not null.
        /// </summary>
        private static Acme.Protoes.FC_Fight_DestoryCraft Read(Acme.Protoes.FC_Fight_DestoryCraft value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            object obj1 = new Acme.Protoes.FC_Fight_DestoryCraft();
                            global::ProtoBuf.ProtoReader.NoteObject(obj1, source);
                            value = (FC_Fight_DestoryCraft) obj1;
                        }
                        string text1 = source.ReadString();
                        if (text1 != null)
                        {
                            value.Loc = text1;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            object obj2 = new Acme.Protoes.FC_Fight_DestoryCraft();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            value = (FC_Fight_DestoryCraft) obj2;
                        }
                        // The id is stored as read. A varint that decodes to a negative number
                        // gives a negative CraftId.
                        int num1 = source.ReadInt32();
                        value.CraftId= num1;
                        continue;
                    }
                }
                if (value == null)
                {
                    object obj3 = new Acme.Protoes.FC_Fight_DestoryCraft();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    value = (FC_Fight_DestoryCraft) obj3;
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                object obj4 = new Acme.Protoes.FC_Fight_DestoryCraft();
                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                value = (FC_Fight_DestoryCraft) obj4;
            }
            return value;
        }

        /// <summary>
        /// Writes AreaLoc as field 2 and ExtendBuildingId as field 3, then extension data; field
        /// number 1 is never written here. This numbering lines up with the AreaLoc and
        /// ExtendBuildingId fields that the FC_Fight_BuyExtendBuilding reader uses.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_DestroyExtendBuilding value, global::ProtoBuf.ProtoWriter dest)
        {

            if (value.GetType() != typeof(Acme.Protoes.FC_Fight_DestroyExtendBuilding))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_DestroyExtendBuilding), value.GetType());
            }
            string text1 = value.AreaLoc;
            if (text1 != null)
            {
                // Field 2 uses header byte 12. ExtendBuildingId follows under header 18, so an id
                // of 7 adds 18 07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(text1, dest);
            }
            int num1 = value.ExtendBuildingId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Only fields 2 and 3 are known. A field 1 in the stream is not an error and goes to
        /// extension data like any other unknown number, from which a later Write sends it on after
        /// field 3.
        /// </summary>
        private static Acme.Protoes.FC_Fight_DestroyExtendBuilding Read(Acme.Protoes.FC_Fight_DestroyExtendBuilding value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                    {
                        if (value == null)
                        {
                            object obj1 = new Acme.Protoes.FC_Fight_DestroyExtendBuilding();
                            global::ProtoBuf.ProtoReader.NoteObject(obj1, source);
                            value = (FC_Fight_DestroyExtendBuilding) obj1;
                        }
                        string text1 = source.ReadString();
                        if (text1 != null)
                        {
                            // The assignment happens only for a non-null string, so an existing
                            // AreaLoc survives a null read.
                            value.AreaLoc = text1;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            object obj2 = new Acme.Protoes.FC_Fight_DestroyExtendBuilding();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            value = (FC_Fight_DestroyExtendBuilding) obj2;
                        }
                        int num1 = source.ReadInt32();
                        // ExtendBuildingId takes the raw int with no validation at this layer.
                        value.ExtendBuildingId= num1;
                        continue;
                    }
                }
                // Field 1 and every number other than 2 and 3 end up here.
                if (value == null)
                {
                    object obj3 = new Acme.Protoes.FC_Fight_DestroyExtendBuilding();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    value = (FC_Fight_DestroyExtendBuilding) obj3;
                }
                source.AppendExtensionData(value);
            }
            // A message with no fields still yields a non-null instance with AreaLoc at its
            // default and ExtendBuildingId at zero.
            if (value == null)
            {
                object obj4 = new Acme.Protoes.FC_Fight_DestroyExtendBuilding();
                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                value = (FC_Fight_DestroyExtendBuilding) obj4;
            }
            return value;
        }

    }
}
