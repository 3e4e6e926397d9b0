/*
 * Serializes and deserializes a set of protobuf request messages, with one private static Write
 * and one Read method per message type. Each Write first rejects runtime subtypes. It then emits
 * the type's numbered fields in ascending order and ends with AppendExtensionData, so unknown
 * fields picked up by an earlier Read go back out unchanged. Each Read loops over field headers
 * until the reader returns zero. It creates the message lazily, registers it with NoteObject,
 * assigns recognised field numbers and hands every other field to extension data. Integer fields
 * are written unconditionally, while string fields are written only when non-null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client {
public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// The message declares no fields, so its encoding is only its extension data; with none
    /// stored, nothing at all is written.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Activity_GetHistoryOfWheelOfFortune message, ProtoBuf.ProtoWriter writer) {
        // The layout below matches this exact type only, so a derived instance is refused instead
        // of being written without its extra members; a null message fails earlier, at GetType,
        // with a NullReferenceException.
        if( message.GetType() != typeof( Acme.Protoes.CS_Activity_GetHistoryOfWheelOfFortune ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Activity_GetHistoryOfWheelOfFortune ), message.GetType() );
        // Re-emits fields that were not recognised when the instance was read, keeping them
        // through a read/write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    /// <summary>
    /// Merges into the given instance when one is passed and builds a new one when it is null;
    /// fields absent from the stream keep the values already present.
    /// </summary>
    private static Acme.Protoes.CS_Activity_GetHistoryOfWheelOfFortune Read(Acme.Protoes.CS_Activity_GetHistoryOfWheelOfFortune message, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns zero at the end of the message or stream, which ends the loop;
        // every positive value is a field number to dispatch.
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            // Allocation waits for the first field so that a caller-supplied instance is reused;
            // the same null check after the loop covers input with no fields.
            if( message == null ) {
                message = new Acme.Protoes.CS_Activity_GetHistoryOfWheelOfFortune();
                // Registers the new instance with the reader as soon as it exists, before any
                // value is stored into it.
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            // No field is known for this type, so each field is kept as extension data instead of
            // being dropped.
            reader.AppendExtensionData( message );
        }
        // Empty input still yields a default-constructed instance, so Read never returns null.
        if( message == null ) {
            message = new Acme.Protoes.CS_Activity_GetHistoryOfWheelOfFortune();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// Same shape as the wheel-of-fortune history request: no declared fields, only extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Activity_GetPrizedAchievList message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Activity_GetPrizedAchievList ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Activity_GetPrizedAchievList ), message.GetType() );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    /// <summary>
    /// Same merge-or-create logic as the other Read methods, with all fields going to extension
    /// data.
    /// </summary>
    private static Acme.Protoes.CS_Activity_GetPrizedAchievList Read(Acme.Protoes.CS_Activity_GetPrizedAchievList message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Activity_GetPrizedAchievList();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Activity_GetPrizedAchievList();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// QuestTag is field 1 with the length-delimited wire type; for example, "abc" encodes as 0A 03
    /// 61 62 63, with tag byte 0x0A = (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Activity_GetQuests message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Activity_GetQuests ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Activity_GetQuests ), message.GetType() );
        string questTag = message.QuestTag;
        // A null tag is left out completely, but an empty string is non-null and is still written,
        // as 0A 00.
        if( questTag != null ) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.String, writer );
            ProtoBuf.ProtoWriter.WriteString( questTag, writer );
        }
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    private static Acme.Protoes.CS_Activity_GetQuests Read(Acme.Protoes.CS_Activity_GetQuests message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Activity_GetQuests();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            // Field 1 is the only recognised number; the continue skips the extension-data
            // fallback for it.
            if( field == 1 ) {
                string questTag = reader.ReadString();
                // A null result leaves any earlier QuestTag on a merged instance in place instead
                // of clearing it.
                if( questTag != null ) {
                    message.QuestTag = questTag;
                }
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Activity_GetQuests();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// No declared fields; the whole encoding is the extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Activity_GetTanSuoDataList message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Activity_GetTanSuoDataList ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Activity_GetTanSuoDataList ), message.GetType() );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    private static Acme.Protoes.CS_Activity_GetTanSuoDataList Read(Acme.Protoes.CS_Activity_GetTanSuoDataList message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Activity_GetTanSuoDataList();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Activity_GetTanSuoDataList();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// AcheivId is written even when it is zero, so a default instance still produces 08 00 rather
    /// than an empty payload.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Activity_PrizeAchiev message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Activity_PrizeAchiev ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Activity_PrizeAchiev ), message.GetType() );
        int acheivId = message.AcheivId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, writer );
        // Under the protobuf varint format a negative int32 is sign-extended and takes ten bytes,
        // while 7 takes one (08 07).
        ProtoBuf.ProtoWriter.WriteInt32( acheivId, writer );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    private static Acme.Protoes.CS_Activity_PrizeAchiev Read(Acme.Protoes.CS_Activity_PrizeAchiev message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Activity_PrizeAchiev();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            if( field == 1 ) {
                // If field 1 appears more than once, each read overwrites the previous value, so
                // the last one wins.
                message.AcheivId = reader.ReadInt32();
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Activity_PrizeAchiev();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// QuestTag (field 1) is optional on the wire, while QuestId (field 2) is always written, so
    /// tag 0x10 is present even when QuestId is 0.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Activity_RefreshQuest message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Activity_RefreshQuest ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Activity_RefreshQuest ), message.GetType() );
        string questTag = message.QuestTag;
        if( questTag != null ) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.String, writer );
            ProtoBuf.ProtoWriter.WriteString( questTag, writer );
        }
        int questId = message.QuestId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( questId, writer );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    private static Acme.Protoes.CS_Activity_RefreshQuest Read(Acme.Protoes.CS_Activity_RefreshQuest message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Activity_RefreshQuest();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            // Fields are matched by number and not by position, so a stream that has field 2
            // before field 1 still fills both properties.
            if( field == 1 ) {
                string questTag = reader.ReadString();
                if( questTag != null ) {
                    message.QuestTag = questTag;
                }
                continue;
            }
            // Field 2 is an int32 varint; any other number falls through to extension data.
            if( field == 2 ) {
                message.QuestId = reader.ReadInt32();
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Activity_RefreshQuest();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// TanSuoId is the single field, number 1 as a varint; TanSuoId 3 encodes as 08 03.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Activity_TanSuo message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Activity_TanSuo ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Activity_TanSuo ), message.GetType() );
        int tanSuoId = message.TanSuoId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( tanSuoId, writer );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    private static Acme.Protoes.CS_Activity_TanSuo Read(Acme.Protoes.CS_Activity_TanSuo message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Activity_TanSuo();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            // Unknown field numbers skip this branch and are kept as extension data below.
            if( field == 1 ) {
                message.TanSuoId = reader.ReadInt32();
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Activity_TanSuo();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// CDKey follows the same optional-string rule: written as field 1 only when non-null.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Activity_UseCDKey message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Activity_UseCDKey ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Activity_UseCDKey ), message.GetType() );
        string cdKey = message.CDKey;
        if( cdKey != null ) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.String, writer );
            ProtoBuf.ProtoWriter.WriteString( cdKey, writer );
        }
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    private static Acme.Protoes.CS_Activity_UseCDKey Read(Acme.Protoes.CS_Activity_UseCDKey message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Activity_UseCDKey();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            if( field == 1 ) {
                string cdKey = reader.ReadString();
                // A null value does not overwrite a CDKey already set on a merged instance.
                if( cdKey != null ) {
                    message.CDKey = cdKey;
                }
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Activity_UseCDKey();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// No declared fields, so only extension data is written.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Activity_WheelOfFortune message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Activity_WheelOfFortune ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Activity_WheelOfFortune ), message.GetType() );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    /// <summary>
    /// Returns a fresh empty instance on empty input, as the other Read methods do.
    /// </summary>
    private static Acme.Protoes.CS_Activity_WheelOfFortune Read(Acme.Protoes.CS_Activity_WheelOfFortune message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Activity_WheelOfFortune();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Activity_WheelOfFortune();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// Eid is an int64 and Weight an int32, both varints; Eid 300 with Weight 2 encodes as 08 AC 02
    /// 10 02, because 300 splits into the low seven bits 0x2C with the continuation bit set (0xAC),
    /// then 300 &gt;&gt; 7 = 2.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Box_OpenBox message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Box_OpenBox ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Box_OpenBox ), message.GetType() );
        long eid = message.Eid;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt64( eid, writer );
        int weight = message.Weight;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( weight, writer );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    private static Acme.Protoes.CS_Box_OpenBox Read(Acme.Protoes.CS_Box_OpenBox message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Box_OpenBox();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            if( field == 1 ) {
                // ReadInt64 matches the int64 write on the Eid field; field 2 is read separately
                // as an int32.
                message.Eid = reader.ReadInt64();
                continue;
            }
            if( field == 2 ) {
                message.Weight = reader.ReadInt32();
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Box_OpenBox();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// Both ids are always written in field order, so CarbonId 5 with ChaId 0 encodes as 08 05 10
    /// 00.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Carbon_Challenge message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Carbon_Challenge ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Carbon_Challenge ), message.GetType() );
        int carbonId = message.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( carbonId, writer );
        int chaId = message.ChaId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( chaId, writer );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    private static Acme.Protoes.CS_Carbon_Challenge Read(Acme.Protoes.CS_Carbon_Challenge message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Carbon_Challenge();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            // Each recognised field is followed by continue, so only unmatched numbers reach the
            // extension-data call.
            if( field == 1 ) {
                message.CarbonId = reader.ReadInt32();
                continue;
            }
            if( field == 2 ) {
                message.ChaId = reader.ReadInt32();
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Carbon_Challenge();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// Fields 1 and 2 are written as in the plain challenge message, and Pwd is added as field 3
    /// (tag 0x1A) only when it is non-null.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Carbon_ChallengeMoWang message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Carbon_ChallengeMoWang ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Carbon_ChallengeMoWang ), message.GetType() );
        int carbonId = message.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( carbonId, writer );
        int chaId = message.ChaId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( chaId, writer );
        string pwd = message.Pwd;
        if( pwd != null ) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.String, writer );
            ProtoBuf.ProtoWriter.WriteString( pwd, writer );
        }
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    /// <summary>
    /// Accepts the three known fields in any order and keeps the rest as extension data.
    /// </summary>
    private static Acme.Protoes.CS_Carbon_ChallengeMoWang Read(Acme.Protoes.CS_Carbon_ChallengeMoWang message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Carbon_ChallengeMoWang();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            if( field == 1 ) {
                message.CarbonId = reader.ReadInt32();
                continue;
            }
            if( field == 2 ) {
                message.ChaId = reader.ReadInt32();
                continue;
            }
            if( field == 3 ) {
                string pwd = reader.ReadString();
                // A null Pwd leaves any existing value on a merged instance unchanged.
                if( pwd != null ) {
                    message.Pwd = pwd;
                }
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Carbon_ChallengeMoWang();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// The field numbers and wire types match the MoWang message, so equal values give identical
    /// bytes; the caller must know which type is expected when reading.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Carbon_ChallengeNianShou message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Carbon_ChallengeNianShou ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Carbon_ChallengeNianShou ), message.GetType() );
        int carbonId = message.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( carbonId, writer );
        int chaId = message.ChaId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( chaId, writer );
        string pwd = message.Pwd;
        if( pwd != null ) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.String, writer );
            ProtoBuf.ProtoWriter.WriteString( pwd, writer );
        }
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    /// <summary>
    /// Same dispatch as the MoWang Read: fields 1 and 2 as int32, field 3 as an optional string.
    /// </summary>
    private static Acme.Protoes.CS_Carbon_ChallengeNianShou Read(Acme.Protoes.CS_Carbon_ChallengeNianShou message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Carbon_ChallengeNianShou();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            if( field == 1 ) {
                message.CarbonId = reader.ReadInt32();
                continue;
            }
            if( field == 2 ) {
                message.ChaId = reader.ReadInt32();
                continue;
            }
            if( field == 3 ) {
                string pwd = reader.ReadString();
                if( pwd != null ) {
                    message.Pwd = pwd;
                }
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Carbon_ChallengeNianShou();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// Only CarbonId is written, as field 1; CarbonId 4 encodes as 08 04 plus any extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Carbon_ChallengeTianJiTa message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Carbon_ChallengeTianJiTa ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Carbon_ChallengeTianJiTa ), message.GetType() );
        int carbonId = message.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( carbonId, writer );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
    private static Acme.Protoes.CS_Carbon_ChallengeTianJiTa Read(Acme.Protoes.CS_Carbon_ChallengeTianJiTa message, ProtoBuf.ProtoReader reader) {
        int field;
        while( ( field = reader.ReadFieldHeader() ) > 0 ) {
            if( message == null ) {
                message = new Acme.Protoes.CS_Carbon_ChallengeTianJiTa();
                ProtoBuf.ProtoReader.NoteObject( message, reader );
            }
            // Field numbers 2 and 3, which the other carbon messages use, are not recognised here
            // and go to extension data.
            if( field == 1 ) {
                message.CarbonId = reader.ReadInt32();
                continue;
            }
            reader.AppendExtensionData( message );
        }
        if( message == null ) {
            message = new Acme.Protoes.CS_Carbon_ChallengeTianJiTa();
            ProtoBuf.ProtoReader.NoteObject( message, reader );
        }
        return message;
    }
    /// <summary>
    /// Same single-field layout as the TianJiTa challenge: CarbonId always written as field 1,
    /// followed by extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Carbon_GetCarbon message, ProtoBuf.ProtoWriter writer) {
        if( message.GetType() != typeof( Acme.Protoes.CS_Carbon_GetCarbon ) ) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Acme.Protoes.CS_Carbon_GetCarbon ), message.GetType() );
        int carbonId = message.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, writer );
        ProtoBuf.ProtoWriter.WriteInt32( carbonId, writer );
        ProtoBuf.ProtoWriter.AppendExtensionData( message, writer );
    }
}
}
