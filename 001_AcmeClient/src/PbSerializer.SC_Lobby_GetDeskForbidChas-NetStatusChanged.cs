/*
 * Converts a set of lobby reply messages to and from the protobuf wire format by hand, one static
 * Write and one static Read overload per message type, all inside the partial PbSerializer type
 * model. Each Write checks the exact runtime type, emits fields in field-number order, and then
 * appends any extension data the instance carries. Each Read loops over field headers until the
 * reader reports the end of the message. It creates the instance lazily on the first field and
 * routes unknown field numbers into extension data. Nested messages are framed with
 * StartSubItem/EndSubItem and delegated to the matching overload for the nested type elsewhere in
 * this class. Scalar defaults and null references are skipped on write where the code checks for
 * them, and readers keep prior values when a field is absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client
{
  public sealed partial class PbSerializer: TypeModel
  {
    /// <summary>
    /// Builds or fills an SC_Lobby_GetDeskForbidChas from the reader. If a non-null instance is
    /// passed in, fields found on the wire overwrite its scalars, and field 3 adds to its existing
    /// ForbidChaIdList rather than replacing it. If null is passed, a new instance is created when
    /// the first field arrives, or at the end if there are no fields, so the result is never null.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_GetDeskForbidChas Read(global::Acme.Protoes.SC_Lobby_GetDeskForbidChas instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 once the current message or sub-item has no more fields,
            // which ends the loop. A positive value is the field number that selects the case.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Shared scratch variable: case 1 uses it for the ErrCode value, and the unpacked
                // branch of case 3 reuses it to hold the field number being repeated.
                int number;
                switch (field)
                {
                    case 1:
                        // The instance is created lazily inside each case, so a caller-supplied
                        // instance is reused as is and a new one is made only when the first field
                        // actually appears.
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetDeskForbidChas();
                            // Registers the freshly created object with the reader right after
                            // construction. This happens before any of its fields are read, so the
                            // reader already knows about this object while it is being filled.
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // Field 1 is a varint decoded as a 32-bit signed int. A later occurrence
                        // of field 1 in the same message overwrites the earlier value.
                        number = reader.ReadInt32();
                        instance.ErrCode = number;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetDeskForbidChas();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // Field 2 is read as an unsigned 64-bit varint, so desk ids above
                        // long.MaxValue still round-trip without sign problems.
                        ulong deskId = reader.ReadUInt64();
                        instance.DeskId = deskId;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetDeskForbidChas();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // Field 3 is a repeated int32 that can arrive in either of the two
                        // protobuf encodings, so both are accepted below.
                        List<int> forbidChaIdList = instance.ForbidChaIdList;
                        if (forbidChaIdList == null)
                        {
                            forbidChaIdList = new List<int>();
                        }
                        // Length-delimited wire type means the packed form: one header followed by
                        // a byte block holding consecutive varints. For example, a block
                        // containing 5, 7, 9 adds three entries in that order.
                        if (reader.WireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue keeps returning true until the reader reaches the end of
                            // the packed block, so an empty block adds nothing.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                int chaId = reader.ReadInt32();
                                forbidChaIdList.Add(chaId);
                            }
                            // Closing the sub-item with the token from StartSubItem restores the
                            // outer message's limits. Without it, the following fields would be
                            // read against the wrong boundary.
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        }
                        else
                        {
                            // Unpacked form: each value carries its own field-3 header. The
                            // current field number is captured so TryReadFieldHeader can consume
                            // further headers only while they repeat this same number.
                            number = reader.FieldNumber;
                            do
                            {
                                // The first value is read unconditionally because its header was
                                // already consumed by the outer loop. Each successful
                                // TryReadFieldHeader then pulls in one more value, so three
                                // consecutive field-3 entries add three ints.
                                int chaId = reader.ReadInt32();
                                forbidChaIdList.Add(chaId);
                            }
                            while (reader.TryReadFieldHeader(number));
                        }
                        continue;
                    // Any field number without a case falls here, so unknown fields are kept
                    // rather than causing an error.
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetDeskForbidChas();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // Stores the raw unknown field on the instance through IExtensible so a
                        // later Write can emit it again via AppendExtensionData.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // Reached when the message had no fields at all. An empty payload still yields a
            // default-constructed, registered instance instead of null.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_GetDeskForbidChas();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Serializes SC_Lobby_GetFightInitData as fields 1, 3 and 4. No field 2 is written, which
        /// matches the Read overload below having no case for it.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_GetFightInitData instance, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact declared type is accepted. A derived instance throws, because this
            // method writes only the fields of this type and would silently drop any extra ones.
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_GetFightInitData))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_GetFightInitData), instance.GetType());
            // SelfSeatId is written unconditionally, even when it is 0, so the reader always
            // receives field 1.
            int selfSeatId = instance.SelfSeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(selfSeatId, writer);
            global::Acme.Protoes.Fight_InitData initData = instance.InitData;
            // A null InitData is left off the wire entirely. The reader then keeps whatever
            // InitData its target instance already had.
            if (initData != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                // The nested message is written between StartSubItem and EndSubItem, which wraps
                // it as a length-delimited value under the field-3 header just written.
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object)initData, writer);
                // Overload resolution on the static type Fight_InitData selects that type's Write
                // in this class. This recursion is how nested messages are serialized.
                PbSerializer.Write(initData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // Null strings are skipped, while an empty string is still written with a zero length.
            if (instance.OutToken != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(instance.OutToken, writer);
            }
            // Extension data is appended last, after all known fields, so any unknown fields
            // captured by an earlier Read are carried back out.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads SC_Lobby_GetFightInitData, handling fields 1, 3 and 4. Field 2 or any other
        /// unknown number ends up in extension data through the default case.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_GetFightInitData Read(global::Acme.Protoes.SC_Lobby_GetFightInitData instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetFightInitData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        int selfSeatId = reader.ReadInt32();
                        instance.SelfSeatId = selfSeatId;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetFightInitData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // The existing InitData is handed to the nested Read so that a repeated
                        // field 3 merges into the same object instead of replacing it.
                        global::Acme.Protoes.Fight_InitData current = instance.InitData;
                        // StartSubItem limits the reader to the length-delimited block of the
                        // nested message, and EndSubItem below restores the outer limit. The
                        // nested Read's loop therefore stops at the block end.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Acme.Protoes.Fight_InitData fightInitData = PbSerializer.Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        global::Acme.Protoes.Fight_InitData initData = fightInitData;
                        // A null result from the nested Read leaves the current property
                        // untouched. A non-null result is assigned even if it is the same object
                        // that was passed in.
                        if (initData == null)
                            continue;
                        instance.InitData = initData;
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetFightInitData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // The string is assigned only when non-null. A zero-length string on the
                        // wire is still stored as an empty string.
                        string outToken = reader.ReadString();
                        if (outToken != null)
                            instance.OutToken = outToken;
                        continue;
                    // Besides truly unknown fields, this also captures field 2, since this Read
                    // defines no case for it.
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetFightInitData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // Same empty-message rule as the other readers: no fields still produces a new,
            // registered instance.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_GetFightInitData();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes SC_Lobby_GetMyJJData with both scalar fields emitted on every call, zero values
        /// included, followed by extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_GetMyJJData instance, ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_GetMyJJData))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_GetMyJJData), instance.GetType());
            int errCode = instance.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            // EnterJJLobbyTime goes out as a signed 64-bit varint. A negative value would take the
            // full ten-byte varint length.
            long enterJjLobbyTime = instance.EnterJJLobbyTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(enterJjLobbyTime, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads SC_Lobby_GetMyJJData. Fields 1 and 2 are plain varints, and each occurrence
        /// overwrites the previous value.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_GetMyJJData Read(global::Acme.Protoes.SC_Lobby_GetMyJJData instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetMyJJData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        int errCode = reader.ReadInt32();
                        instance.ErrCode = errCode;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetMyJJData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // Decoded with ReadInt64 to match the WriteInt64 used on the write side,
                        // so the full 64-bit range round-trips.
                        long enterJjLobbyTime = reader.ReadInt64();
                        instance.EnterJJLobbyTime = enterJjLobbyTime;
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetMyJJData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // An empty payload yields a default instance, with ErrCode 0 and EnterJJLobbyTime 0.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_GetMyJJData();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes SC_Lobby_GetSeaterInfo: the error code is always written, and the nested seater
        /// message is written only when present.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_GetSeaterInfo instance, ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_GetSeaterInfo))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_GetSeaterInfo), instance.GetType());
            int errCode = instance.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            global::Acme.Protoes.Lobby_SeaterInfo seater = instance.Seater;
            // When Seater is null, field 2 is omitted, so a reply carrying only an error code
            // stays a few bytes long.
            if (seater != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object)seater, writer);
                // Delegates to the Lobby_SeaterInfo overload of Write in this class, inside the
                // length-delimited frame opened just above.
                PbSerializer.Write(seater, writer);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads SC_Lobby_GetSeaterInfo, merging a nested field 2 into any Seater object the
        /// instance already holds.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_GetSeaterInfo Read(global::Acme.Protoes.SC_Lobby_GetSeaterInfo instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetSeaterInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        int errCode = reader.ReadInt32();
                        instance.ErrCode = errCode;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetSeaterInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // Passing the current Seater lets repeated field-2 blocks accumulate into
                        // one object, in line with protobuf merge behaviour for embedded messages.
                        global::Acme.Protoes.Lobby_SeaterInfo current = instance.Seater;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Acme.Protoes.Lobby_SeaterInfo lobbySeaterInfo = PbSerializer.Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        global::Acme.Protoes.Lobby_SeaterInfo seater = lobbySeaterInfo;
                        // A null result never overwrites an existing Seater.
                        if (seater == null)
                            continue;
                        instance.Seater = seater;
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetSeaterInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_GetSeaterInfo();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes SC_Lobby_GetSeaterStatus. The PlayerStatus enum is translated through an explicit
        /// table to fixed wire numbers instead of using the enum's underlying value.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_GetSeaterStatus instance, ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_GetSeaterStatus))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_GetSeaterStatus), instance.GetType());
            // ErrCode is written even when it is 0.
            int errCode = instance.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            global::Acme.Protoes.PlayerStatus seaterStatus = instance.SeaterStatus;
            // Offline is treated as the default and left off the wire, so a reader that sees no field
            // 2 keeps its own default. The Offline case inside the switch is therefore never reached
            // from here.
            if (seaterStatus != global::Acme.Protoes.PlayerStatus.Offline)
            {
                // The field header is written first and the mapped number follows it from the
                // switch. For example, Seated produces header 2 followed by the varint 21.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                switch (seaterStatus)
                {
                    case global::Acme.Protoes.PlayerStatus.Offline:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::Acme.Protoes.PlayerStatus.OutLobby:
                        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    case global::Acme.Protoes.PlayerStatus.InPGroup:
                        ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                        break;
                    case global::Acme.Protoes.PlayerStatus.InJJLobby:
                        ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                        break;
                    case global::Acme.Protoes.PlayerStatus.Seated:
                        ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                        break;
                    case global::Acme.Protoes.PlayerStatus.Handup:
                        ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                        break;
                    case global::Acme.Protoes.PlayerStatus.Watch:
                        ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                        break;
                    case global::Acme.Protoes.PlayerStatus.Fighting:
                        ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                        break;
                    default:
                        // An enum value outside the listed members reaches here and is reported
                        // through ThrowEnumException instead of being written as a raw number.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)seaterStatus);
                        break;
                }
            }
            // Extension data follows the known fields, exactly as in the other writers.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads SC_Lobby_GetSeaterStatus, turning the wire number of field 2 back into a
        /// PlayerStatus through the inverse of the write table.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_GetSeaterStatus Read(global::Acme.Protoes.SC_Lobby_GetSeaterStatus instance, ProtoBuf.ProtoReader reader)
        {
            // A default-valued enum local declared outside the loop. Each listed wire number in
            // case 2 overwrites it before it is stored, so a repeated field 2 ends with the last
            // value read.
            global::Acme.Protoes.PlayerStatus playerStatus = new global::Acme.Protoes.PlayerStatus();
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetSeaterStatus();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        int errCode = reader.ReadInt32();
                        instance.ErrCode = errCode;
                        continue;
                    case 2:
                        // Holds the raw wire number so the default branch can pass the exact
                        // offending value to ThrowEnumException.
                        int statusValue;
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetSeaterStatus();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // Wire numbers are mapped back explicitly; for example, 22 reads as
                        // Handup. Any number not in the list throws instead of producing
                        // an undefined enum value.
                        switch (statusValue = reader.ReadInt32())
                        {
                            case 0:
                                playerStatus = global::Acme.Protoes.PlayerStatus.Offline;
                                break;
                            case 10:
                                playerStatus = global::Acme.Protoes.PlayerStatus.OutLobby;
                                break;
                            case 14:
                                playerStatus = global::Acme.Protoes.PlayerStatus.InPGroup;
                                break;
                            case 15:
                                playerStatus = global::Acme.Protoes.PlayerStatus.InJJLobby;
                                break;
                            case 21:
                                playerStatus = global::Acme.Protoes.PlayerStatus.Seated;
                                break;
                            case 22:
                                playerStatus = global::Acme.Protoes.PlayerStatus.Handup;
                                break;
                            case 23:
                                playerStatus = global::Acme.Protoes.PlayerStatus.Watch;
                                break;
                            case 30:
                                playerStatus = global::Acme.Protoes.PlayerStatus.Fighting;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::Acme.Protoes.PlayerStatus), statusValue);
                                break;
                        }
                        // Stores the mapped status. If field 2 never appears, SeaterStatus keeps
                        // the value it had before Read was called.
                        global::Acme.Protoes.PlayerStatus seaterStatus = playerStatus;
                        instance.SeaterStatus = seaterStatus;
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_GetSeaterStatus();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_GetSeaterStatus();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes SC_Lobby_Handdown: ErrCode is always written, and SeatId only when it is
        /// non-zero.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_Handdown instance, ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_Handdown))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_Handdown), instance.GetType());
            int errCode = instance.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            int seatId = instance.SeatId;
            // Zero is treated as the default and skipped. SeatId 3 writes header 2 followed by the
            // varint 3, while SeatId 0 writes nothing for field 2.
            if (seatId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(seatId, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads SC_Lobby_Handdown. A missing field 2 leaves SeatId at its existing value, which
        /// for a new instance is whatever the constructor sets.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_Handdown Read(global::Acme.Protoes.SC_Lobby_Handdown instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_Handdown();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        int errCode = reader.ReadInt32();
                        instance.ErrCode = errCode;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_Handdown();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // Any int32 is accepted here, including 0 if the sender chose to write it
                        // explicitly.
                        int seatId = reader.ReadInt32();
                        instance.SeatId = seatId;
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_Handdown();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_Handdown();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Same layout as the Handdown writer: ErrCode is unconditional and SeatId is omitted when
        /// it is 0.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_Handup instance, ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_Handup))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_Handup), instance.GetType());
            int errCode = instance.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            // A negative SeatId is non-zero and is therefore written, as a ten-byte varint because
            // int32 values are sign-extended on the wire.
            int seatId = instance.SeatId;
            if (seatId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(seatId, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads SC_Lobby_Handup with the same two-field scheme as the Handdown reader, and unknown
        /// fields are preserved as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_Handup Read(global::Acme.Protoes.SC_Lobby_Handup instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_Handup();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        int errCode = reader.ReadInt32();
                        instance.ErrCode = errCode;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_Handup();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // The value is stored as read, without any range check on the seat number.
                        int seatId = reader.ReadInt32();
                        instance.SeatId = seatId;
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_Handup();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_Handup();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes SC_Lobby_InitData: SelfSeatId is written unconditionally as field 1, and DeskData
        /// as a nested message in field 2 when it is non-null.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_InitData instance, ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_InitData))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_InitData), instance.GetType());
            int selfSeatId = instance.SelfSeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(selfSeatId, writer);
            // The nested desk data is written through the Lobby_DeskData overload of Write in this
            // class.
            global::Acme.Protoes.Lobby_DeskData deskData = instance.DeskData;
            if (deskData != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object)deskData, writer);
                PbSerializer.Write(deskData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads SC_Lobby_InitData, merging nested desk data into the instance's existing DeskData
        /// object when one is present.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_InitData Read(global::Acme.Protoes.SC_Lobby_InitData instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_InitData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        int selfSeatId = reader.ReadInt32();
                        instance.SelfSeatId = selfSeatId;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_InitData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        // Handing the current DeskData to the nested Read allows it to be filled
                        // in place rather than replaced.
                        global::Acme.Protoes.Lobby_DeskData current = instance.DeskData;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Acme.Protoes.Lobby_DeskData lobbyDeskData = PbSerializer.Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        global::Acme.Protoes.Lobby_DeskData deskData = lobbyDeskData;
                        // A null nested result keeps the previous DeskData.
                        if (deskData == null)
                            continue;
                        instance.DeskData = deskData;
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_InitData();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_InitData();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes SC_Lobby_InviteToDesk, which carries only an error code. Field 1 is emitted even
        /// for 0, then any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_InviteToDesk instance, ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_InviteToDesk))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_InviteToDesk), instance.GetType());
            int errCode = instance.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads SC_Lobby_InviteToDesk. Everything except field 1 is kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_InviteToDesk Read(global::Acme.Protoes.SC_Lobby_InviteToDesk instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_InviteToDesk();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        int errCode = reader.ReadInt32();
                        instance.ErrCode = errCode;
                        continue;
                    // Because this message has a single known field, every other field number
                    // lands in this branch.
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_InviteToDesk();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_InviteToDesk();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes SC_Lobby_InvitionIsRefused, whose only known field is a string in field 1.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_InvitionIsRefused instance, ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_InvitionIsRefused))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_InvitionIsRefused), instance.GetType());
            // A null ToPlayerId writes no field at all, so the encoded message may be empty apart
            // from extension data.
            if (instance.ToPlayerId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(instance.ToPlayerId, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
        /// <summary>
        /// Reads SC_Lobby_InvitionIsRefused. A missing field 1 leaves ToPlayerId as it was on the
        /// passed or newly created instance.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_InvitionIsRefused Read(global::Acme.Protoes.SC_Lobby_InvitionIsRefused instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_InvitionIsRefused();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        string toPlayerId = reader.ReadString();
                        // Only non-null strings replace the current value. When field 1 repeats,
                        // the last occurrence wins.
                        if (toPlayerId != null)
                            instance.ToPlayerId = toPlayerId;
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_InvitionIsRefused();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_InvitionIsRefused();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes SC_Lobby_NetStatusChanged as two int32 varints followed by any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_NetStatusChanged instance, ProtoBuf.ProtoWriter writer)
        {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_NetStatusChanged))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_NetStatusChanged), instance.GetType());
            // SeatId is written unconditionally here, including 0. The Handup and Handdown writers
            // skip a zero seat instead.
            int seatId = instance.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(seatId, writer);
            // NetStatus is a plain int rather than an enum, so it is written as is without any
            // mapping table or range check.
            int netStatus = instance.NetStatus;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(netStatus, writer);
            // Appending extension data last keeps unknown fields captured during an earlier read
            // in the re-encoded output.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
        }
    }
}
