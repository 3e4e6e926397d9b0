/**
 * Pb序列化工具
 */
using ProtoBuf.Meta;
using Acme.Protoes;
using System;

namespace Acme.Client
{
public sealed partial class PbSerializer : TypeModel
{
    #region Read/Write Protos

    /// <summary>
    /// Fills a CS_GMatch_GetRoomData from the reader's current message. A non-null instance passed
    /// in is updated in place, and each field that is read overwrites what it held. For example,
    /// the bytes 0x08 0x05 carry field 1 as a varint and set RoomId to 5.
    /// </summary>
    private static Acme.Protoes.CS_GMatch_GetRoomData Read(Acme.Protoes.CS_GMatch_GetRoomData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or zero at the end of the message or
        // enclosing sub-item, which ends the loop. An empty payload skips the loop entirely.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // RoomId
                case 1:
                    // The object is created only when the first field arrives and none was passed
                    // in. NoteObject registers the new object with the reader before its fields
                    // are filled.
                    if(instance == null) { instance = new Acme.Protoes.CS_GMatch_GetRoomData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int _val;
                    // ReadInt32 decodes a varint. If field 1 appears twice, the later value
                    // overwrites the earlier one, so the last occurrence wins.
                    _val = source.ReadInt32()
                    ;instance.RoomId = _val;
                    break;

                default:
                    // Unknown field numbers are not skipped. AppendExtensionData keeps the raw
                    // field on the instance, so a matching Write can emit it again through
                    // ProtoWriter.AppendExtensionData.
                    if(instance == null) { instance = new Acme.Protoes.CS_GMatch_GetRoomData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // This runs with a null instance only when the loop read no field at all. As a result the
        // method never returns null, and an empty payload yields a new object with the values its
        // constructor gives.
        if(instance == null) { instance = new Acme.Protoes.CS_GMatch_GetRoomData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// Serializes CS_GMatch_GetRoomVotes as one varint field, followed by any fields kept from an
    /// earlier read.
    /// </summary>
    private static void Write(Acme.Protoes.CS_GMatch_GetRoomVotes instance, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type test means a subclass instance throws through ThrowUnexpectedSubtype
        // instead of being written as the base type. This method knows only the base type's
        // fields.
        if(instance.GetType() != typeof(Acme.Protoes.CS_GMatch_GetRoomVotes)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_GMatch_GetRoomVotes), instance.GetType());
        {
            var _val = instance.RoomId;
            // RoomId is written even when it is 0. The header for field 1 with Variant wire type
            // is the byte 0x08, so RoomId 300 becomes 0x08 0xAC 0x02. Negative int32 values
            // sign-extend to a ten-byte varint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_val, dest);
        }
        // Unknown fields that Read captured in its default branch are emitted here, after the
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Reverses the Write above. Field 1 goes to RoomId, and every other field number is kept as
    /// extension data, so a Write followed by this Read restores both.
    /// </summary>
    private static Acme.Protoes.CS_GMatch_GetRoomVotes Read(Acme.Protoes.CS_GMatch_GetRoomVotes instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The fields are read until the header reader reports zero. The order of fields on the
        // wire does not matter, because each switch case handles one field number.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // RoomId
                case 1:
                    // The instance is created lazily so that a caller-supplied object is reused. A
                    // new one is registered with the reader only when one has to be made.
                    if(instance == null) { instance = new Acme.Protoes.CS_GMatch_GetRoomVotes(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int _val;
                    _val = source.ReadInt32()
                    ;instance.RoomId = _val;
                    break;

                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_GMatch_GetRoomVotes(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // Guarantees a non-null result even for zero bytes of input.
        if(instance == null) { instance = new Acme.Protoes.CS_GMatch_GetRoomVotes(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// CS_GMatch_GetSelfMatchData has no known fields. Its output is only the stored extension
    /// data, so a freshly constructed instance serializes to zero bytes.
    /// </summary>
    private static void Write(Acme.Protoes.CS_GMatch_GetSelfMatchData instance, ProtoBuf.ProtoWriter dest)
    {
        // The same exact-type guard as the other writers. Derived types are rejected before
        // anything is written.
        if(instance.GetType() != typeof(Acme.Protoes.CS_GMatch_GetSelfMatchData)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_GMatch_GetSelfMatchData), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// With no known fields, every field that arrives falls to the default branch and is stored as
    /// extension data.
    /// </summary>
    private static Acme.Protoes.CS_GMatch_GetSelfMatchData Read(Acme.Protoes.CS_GMatch_GetSelfMatchData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_GMatch_GetSelfMatchData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // An empty payload, which is the normal case for this message, still produces a new
        // instance here.
        if(instance == null) { instance = new Acme.Protoes.CS_GMatch_GetSelfMatchData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// CS_GMatch_Register writes no fields of its own. Only extension data captured by its Read is
    /// emitted.
    /// </summary>
    private static void Write(Acme.Protoes.CS_GMatch_Register instance, ProtoBuf.ProtoWriter dest)
    {
        // A subclass instance throws here, so nothing reaches dest for it.
        if(instance.GetType() != typeof(Acme.Protoes.CS_GMatch_Register)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_GMatch_Register), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Every incoming field is unknown to this reader and is kept on the instance through
    /// AppendExtensionData.
    /// </summary>
    private static Acme.Protoes.CS_GMatch_Register Read(Acme.Protoes.CS_GMatch_Register instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_GMatch_Register(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // A zero-length message reaches this line with instance still null and gets a fresh
        // object.
        if(instance == null) { instance = new Acme.Protoes.CS_GMatch_Register(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// Writes CS_GMatch_Vote with WinnerPlayerId as field 1, a length-delimited string, and RoomId
    /// as field 2, a varint. Extension data is written last.
    /// </summary>
    private static void Write(Acme.Protoes.CS_GMatch_Vote instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_GMatch_Vote)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_GMatch_Vote), instance.GetType());
        // A null WinnerPlayerId is left out entirely. On read, the field is then absent and the
        // property keeps the value the constructor or the passed instance gave it.
        if (instance.WinnerPlayerId != null)
        {
            var _val = instance.WinnerPlayerId;
            // String wire type means header 0x0A for field 1, then a byte length, then UTF-8
            // bytes. For example, "ab" becomes 0x0A 0x02 0x61 0x62.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(_val, dest);
        }
        {
            var _val = instance.RoomId;
            // Field 2 with Variant wire type has header 0x10. RoomId is always written, so RoomId
            // 4 adds 0x10 0x04.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Reads both known fields of CS_GMatch_Vote in whatever order they arrive, and puts anything
    /// else into extension data.
    /// </summary>
    private static Acme.Protoes.CS_GMatch_Vote Read(Acme.Protoes.CS_GMatch_Vote instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // WinnerPlayerId
                case 1:
                    if(instance == null) { instance = new Acme.Protoes.CS_GMatch_Vote(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string _valString;
                    // If ReadString yields null, the assignment is skipped and WinnerPlayerId
                    // keeps its previous value.
                    _valString = source.ReadString()
                    ;if(_valString != null) instance.WinnerPlayerId = _valString;
                    break;

                // RoomId
                case 2:
                    if(instance == null) { instance = new Acme.Protoes.CS_GMatch_Vote(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int _val;
                    // The RoomId varint is decoded into the int local and stored. A repeated field
                    // 2 leaves the last value.
                    _val = source.ReadInt32()
                    ;instance.RoomId = _val;
                    break;

                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_GMatch_Vote(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // No known or unknown field was present, so an empty CS_GMatch_Vote is returned instead of
        // null.
        if(instance == null) { instance = new Acme.Protoes.CS_GMatch_Vote(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// CS_GNianShou_GetData carries no fields. Serialization consists of the type guard plus any
    /// kept extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_GNianShou_GetData instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_GNianShou_GetData)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_GNianShou_GetData), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// All fields of this message are treated as unknown and stored, so they can be written back
    /// unchanged.
    /// </summary>
    private static Acme.Protoes.CS_GNianShou_GetData Read(Acme.Protoes.CS_GNianShou_GetData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_GNianShou_GetData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // This is the only place an instance is created when the input has no fields.
        if(instance == null) { instance = new Acme.Protoes.CS_GNianShou_GetData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// CS_Hometown_Collect has no known fields. Only previously captured extension data reaches
    /// dest.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_Collect instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_Collect)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_Collect), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// The loop exists only to capture unknown fields. For an empty message it runs zero times.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_Collect Read(Acme.Protoes.CS_Hometown_Collect instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_Collect(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // Ensures the caller always receives an object, even from an empty payload.
        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_Collect(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// Two int32 fields are written unconditionally, AreaId as field 1 and then BuildingId as field
    /// 2. For example, AreaId 2 and BuildingId 7 become 0x08 0x02 0x10 0x07.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_CreateBuilding instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_CreateBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_CreateBuilding), instance.GetType());
        {
            var _val = instance.AreaId;
            // A zero AreaId is still written as 0x08 0x00, so the field is present on the wire
            // even at its default value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_val, dest);
        }
        {
            var _val = instance.BuildingId;
            // BuildingId uses header 0x10: field number 2 shifted left three bits, with Variant
            // wire type 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Reads AreaId from field 1 and BuildingId from field 2. The fields are matched by number, not
    /// by position.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_CreateBuilding Read(Acme.Protoes.CS_Hometown_CreateBuilding instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // AreaId
                case 1:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_CreateBuilding(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int _val;
                    _val = source.ReadInt32()
                    ;instance.AreaId = _val;
                    break;

                // BuildingId
                case 2:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_CreateBuilding(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The _val declared under case 1 is in scope here because all switch sections
                    // share one block. It is assigned before use, so no value carries over from
                    // case 1.
                    _val = source.ReadInt32()
                    ;instance.BuildingId = _val;
                    break;

                default:
                    // Any field other than 1 or 2 is stored as extension data on the instance.
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_CreateBuilding(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_CreateBuilding(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// Serializes CS_Hometown_EnterOther as a single optional string field.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_EnterOther instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_EnterOther)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_EnterOther), instance.GetType());
        // A null PlayerId writes nothing for field 1, so the serialized message is empty apart
        // from extension data.
        if (instance.PlayerId != null)
        {
            var _val = instance.PlayerId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(_val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Reads PlayerId from field 1 and keeps every other field as extension data.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_EnterOther Read(Acme.Protoes.CS_Hometown_EnterOther instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // PlayerId
                case 1:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_EnterOther(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string _valString;
                    _valString = source.ReadString()
                    ;if(_valString != null) instance.PlayerId = _valString;
                    break;

                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_EnterOther(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_EnterOther(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// Writes AreaId as varint field 1, even when it is zero, followed by extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_GetHometownArea instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_GetHometownArea)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_GetHometownArea), instance.GetType());
        {
            var _val = instance.AreaId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Reads AreaId back. An absent field 1 leaves the value the instance already had.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_GetHometownArea Read(Acme.Protoes.CS_Hometown_GetHometownArea instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // AreaId
                case 1:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetHometownArea(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int _val;
                    _val = source.ReadInt32()
                    ;instance.AreaId = _val;
                    break;

                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetHometownArea(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // An empty message produces a new instance.
        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetHometownArea(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// CS_Hometown_GetPaiQianChaIdList has no known fields. Only extension data is written.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_GetPaiQianChaIdList instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_GetPaiQianChaIdList)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_GetPaiQianChaIdList), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Each field is unknown here and goes to the default branch to be kept.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_GetPaiQianChaIdList Read(Acme.Protoes.CS_Hometown_GetPaiQianChaIdList instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetPaiQianChaIdList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // Returns a new object when nothing was read.
        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetPaiQianChaIdList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// CS_Hometown_GetPaiQianData writes only its type guard and any extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_GetPaiQianData instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_GetPaiQianData)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_GetPaiQianData), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// With no field cases, this reader only creates the instance and collects unknown fields.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_GetPaiQianData Read(Acme.Protoes.CS_Hometown_GetPaiQianData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetPaiQianData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetPaiQianData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// Writes PlayerId as string field 1 when it is not null, then extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_GetPlayerHometownData instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_GetPlayerHometownData)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_GetPlayerHometownData), instance.GetType());
        if (instance.PlayerId != null)
        {
            var _val = instance.PlayerId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(_val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Reads PlayerId from field 1. Other field numbers are kept on the instance.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_GetPlayerHometownData Read(Acme.Protoes.CS_Hometown_GetPlayerHometownData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // PlayerId
                case 1:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetPlayerHometownData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string _valString;
                    _valString = source.ReadString()
                    ;if(_valString != null) instance.PlayerId = _valString;
                    break;

                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetPlayerHometownData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetPlayerHometownData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// CS_Hometown_GetRecs has no known fields to write.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_GetRecs instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_GetRecs)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_GetRecs), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Reads nothing into properties. Every field is stored as extension data.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_GetRecs Read(Acme.Protoes.CS_Hometown_GetRecs instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetRecs(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GetRecs(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// Writes two optional strings, TarPlayerId as field 1 and GiveType as field 2. Each is checked
    /// for null on its own, so either can be omitted.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_GiveGift instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_GiveGift)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_GiveGift), instance.GetType());
        if (instance.TarPlayerId != null)
        {
            var _val = instance.TarPlayerId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(_val, dest);
        }
        // GiveType is skipped when null, independently of TarPlayerId, so a message can carry
        // field 2 without field 1.
        if (instance.GiveType != null)
        {
            var _val = instance.GiveType;
            // Field 2 with String wire type has header 0x12, followed by the length and the UTF-8
            // bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(_val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Reads both string fields in any order. Unmatched field numbers become extension data.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_GiveGift Read(Acme.Protoes.CS_Hometown_GiveGift instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // TarPlayerId
                case 1:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GiveGift(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string _valString;
                    _valString = source.ReadString()
                    ;if(_valString != null) instance.TarPlayerId = _valString;
                    break;

                // GiveType
                case 2:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GiveGift(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // This reuses the _valString declared in case 1, since switch sections share
                    // one scope. It is assigned by ReadString before use.
                    _valString = source.ReadString()
                    ;if(_valString != null) instance.GiveType = _valString;
                    break;

                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GiveGift(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_GiveGift(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// Writes TarPlayerId as string field 1 and then each ChaIdList entry as its own varint field
    /// 2.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_PaiQian instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_PaiQian)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_PaiQian), instance.GetType());
        if (instance.TarPlayerId != null)
        {
            var _val = instance.TarPlayerId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(_val, dest);
        }
        // The list is written unpacked: every element gets its own header. For example, [3, 7]
        // becomes 0x10 0x03 0x10 0x07. A null list and an empty list both write nothing.
        if (instance.ChaIdList != null)
            foreach (var _item in instance.ChaIdList)
            {
                var _val = _item;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(_val, dest);
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    

    /// <summary>
    /// Reads TarPlayerId and the repeated ChaIdList. The list accepts both the unpacked form Write
    /// produces and the packed form.
    /// </summary>
    private static Acme.Protoes.CS_Hometown_PaiQian Read(Acme.Protoes.CS_Hometown_PaiQian instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // TarPlayerId
                case 1:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_PaiQian(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string _valString;
                    _valString = source.ReadString()
                    ;if(_valString != null) instance.TarPlayerId = _valString;
                    break;

                // ChaIdList
                case 2:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_PaiQian(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Values are appended to _ChaIdList, which starts as the instance's existing
                    // list when it has one. Entries read earlier are therefore kept, not replaced.
                    var _ChaIdList = instance.ChaIdList;
                    if (_ChaIdList == null) _ChaIdList = new System.Collections.Generic.List<int>();
                    // The wire type tells the two encodings apart. Variant means one element per
                    // header, and String means a packed, length-delimited block of varints.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // _lenx holds the current field number, not a length. It is used to
                        // recognise the following headers of the same field.
                        int _lenx = source.FieldNumber;
                        do
                        {
                            // The first element's header has already been consumed by the outer
                            // loop. TryReadFieldHeader consumes the next header only when it
                            // matches field 2, so a run of consecutive entries is read here. A
                            // field 2 entry that comes after some other field re-enters this case
                            // later.
                            _ChaIdList.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(_lenx));
                    }
                    else
                    {
                        // In packed form, StartSubItem reads the length prefix and limits reading
                        // to those bytes. For example, 0x12 0x02 0x03 0x07 yields 3 and 7.
                        var _token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue returns false once the sub-item's bytes are used up, which
                        // ends the packed loop.
                        while (ProtoBuf.ProtoReader.HasSubValue(
                            ProtoBuf.WireType.Variant, source))
                        {
                            _ChaIdList.Add(source.ReadInt32());
                        }
                        // EndSubItem must receive the token from StartSubItem. It returns the
                        // reader to the enclosing message so the outer field loop can continue.
                        ProtoBuf.ProtoReader.EndSubItem(_token, source);
                    }
                    break;

                default:
                    if(instance == null) { instance = new Acme.Protoes.CS_Hometown_PaiQian(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Unknown fields of CS_Hometown_PaiQian are kept as extension data.
                    source.AppendExtensionData(instance);
                    break;
            }

        // A message with no fields still yields an instance.
        if(instance == null) { instance = new Acme.Protoes.CS_Hometown_PaiQian(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }


    /// <summary>
    /// Serializes CS_Hometown_SetLeague as one varint field followed by extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Hometown_SetLeague instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Acme.Protoes.CS_Hometown_SetLeague)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_SetLeague), instance.GetType());
        {
            var _val = instance.League;
            // League is written as field 1 with header 0x08 even when it is 0. League 3, for
            // example, becomes 0x08 0x03.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_val, dest);
        }
        // Fields kept from an earlier read are written after League.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
}
}
