/*
 * Encodes and decodes a set of Acme.Protoes messages in protocol buffer format, using
 * protobuf-net's ProtoWriter and ProtoReader. Each message type gets a Write overload that emits
 * its known fields by number and wire type and then appends any retained unknown fields. Each Read
 * overload loops over field headers until the reader reports none left, filling the instance it
 * was given or one it creates. Every Read shown returns a non-null object and stores unrecognised
 * field numbers as extension data, so a later Write sends them back out. Nested messages, as in
 * CS_EquipCard_Save, pass through the matching Read or Write overload inside a sub-item bracket.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Acme.Client {
    public sealed partial class PbSerializer : TypeModel {
        
        /// <summary>
        /// Fills value from source, creating it if value is null, and returns it. Field 1 is a
        /// varint read into CarbonId, and any other field number is kept as extension data. If
        /// field 1 appears twice, the second assignment overwrites the first, so the last value on
        /// the wire wins.
        /// </summary>
        private static  Acme.Protoes.CS_Carbon_GetCarbon Read(Acme.Protoes.CS_Carbon_GetCarbon value, ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number, or zero once the stream or the
            // enclosing sub-item is used up, which ends the loop.
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        // The instance is created only when a field actually arrives. A
                        // caller-supplied value is filled in place and never replaced.
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Carbon_GetCarbon();
                            // NoteObject registers the new instance with the reader before any
                            // field is set on it.
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_1_1 = default(System.Int32);
                        __vals_1_1 = source.ReadInt32();
                        // With input bytes 08 07, this sets CarbonId to 7 and the next header read
                        // returns zero.
                        value.CarbonId = __vals_1_1;
                        break;
                    default:
                        // Unknown field numbers are not dropped. AppendExtensionData copies the
                        // field into the object's extension store, so it is kept for a later
                        // encode.
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Carbon_GetCarbon();
                            ProtoReader.NoteObject(value, source);
                        }
                        // This consumes the field's payload, so the next ReadFieldHeader starts at
                        // the following field whatever that field's wire type.
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Empty input never enters the loop body, so this fallback keeps the result non-null.
            // An empty buffer decodes to a new instance with CarbonId at 0.
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Carbon_GetCarbon();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// The message has no known fields, so only previously retained unknown fields are written.
        /// A freshly built instance encodes to zero bytes.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Carbon_GetCarbonList value, ProtoWriter dest) {
            // Requires the exact runtime type, so a subclass is rejected through
            // ThrowUnexpectedSubtype instead of being written as its base. A null value fails
            // before that, at the GetType call.
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Carbon_GetCarbonList)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Carbon_GetCarbonList), ((object)value).GetType());
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// There are no case labels, so every incoming field goes to extension data. Decoding and
        /// then re-encoding returns those fields with the same content.
        /// </summary>
        private static  Acme.Protoes.CS_Carbon_GetCarbonList Read(Acme.Protoes.CS_Carbon_GetCarbonList value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Carbon_GetCarbonList();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Reached with value still null when the input held no fields at all, which gives an
            // empty message rather than null.
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Carbon_GetCarbonList();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Field 1 is written even when CarbonId is 0, as header 08 followed by 00. For CarbonId
        /// 300 the bytes are 08 AC 02, since 300 splits into the seven-bit groups 0x2C and 0x02.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa), ((object)value).GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // A negative CarbonId is sign-extended to 64 bits and takes ten varint bytes, as the
            // protocol buffer rules for int32 require.
            ProtoWriter.WriteInt32(value.CarbonId, dest);
            // Extension data goes last, so retained unknown fields follow field 1 in the output.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Reads the same one-field layout that Write produces: header 08 selects case 1, and
        /// anything else is retained.
        /// </summary>
        private static  Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa Read(Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_4_14253 = default(System.Int32);
                        __vals_4_14253 = source.ReadInt32();
                        // Overwrites any CarbonId the caller's instance already held.
                        value.CarbonId = __vals_4_14253;
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // This covers both empty input and input that ended before any header, so the caller
            // never has to check for null.
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Uses the same layout as the previous message, a field 1 varint for CarbonId followed by
        /// extension data.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Carbon_SaoDangMoWang value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Carbon_SaoDangMoWang)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Carbon_SaoDangMoWang), ((object)value).GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.CarbonId, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// With input 08 07 the loop runs once: it creates the instance, sets CarbonId to 7, then
        /// ends on the zero header.
        /// </summary>
        private static  Acme.Protoes.CS_Carbon_SaoDangMoWang Read(Acme.Protoes.CS_Carbon_SaoDangMoWang value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Carbon_SaoDangMoWang();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_1_1 = default(System.Int32);
                        __vals_1_1 = source.ReadInt32();
                        value.CarbonId = __vals_1_1;
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Carbon_SaoDangMoWang();
                            ProtoReader.NoteObject(value, source);
                        }
                        // Unknown fields from a sender with a larger schema survive here and are
                        // appended again by Write.
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Carbon_SaoDangMoWang();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Writes ChaId as a field 1 varint. The next few character messages share this exact
        /// encoding and differ only in type.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Character_Comp value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Character_Comp)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Character_Comp), ((object)value).GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ChaId, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Decodes field 1 into ChaId and retains everything else. A missing field 1 leaves ChaId
        /// as the target already had it.
        /// </summary>
        private static  Acme.Protoes.CS_Character_Comp Read(Acme.Protoes.CS_Character_Comp value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_Comp();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_1_1 = default(System.Int32);
                        __vals_1_1 = source.ReadInt32();
                        value.ChaId = __vals_1_1;
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_Comp();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Character_Comp();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Uses the same single-field ChaId encoding as the message above. A ChaId of 0 is still
        /// written, as 08 00.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Character_CopyPartSmrs value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Character_CopyPartSmrs)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Character_CopyPartSmrs), ((object)value).GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ChaId, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Matches on field number alone, so bytes written by any of the other ChaId messages would
        /// also decode here.
        /// </summary>
        private static  Acme.Protoes.CS_Character_CopyPartSmrs Read(Acme.Protoes.CS_Character_CopyPartSmrs value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_CopyPartSmrs();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_1_1 = default(System.Int32);
                        __vals_1_1 = source.ReadInt32();
                        value.ChaId = __vals_1_1;
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_CopyPartSmrs();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Character_CopyPartSmrs();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Again ChaId under field 1 as a varint, followed by extension data.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Character_GetCha value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Character_GetCha)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Character_GetCha), ((object)value).GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ChaId, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Fills ChaId from field 1. Repeated occurrences keep only the last one.
        /// </summary>
        private static  Acme.Protoes.CS_Character_GetCha Read(Acme.Protoes.CS_Character_GetCha value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_GetCha();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_1_1 = default(System.Int32);
                        __vals_1_1 = source.ReadInt32();
                        value.ChaId = __vals_1_1;
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_GetCha();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Character_GetCha();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Carries no known fields, so its encoding is just whatever extension data it holds.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Character_GetUnlockedChas value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Character_GetUnlockedChas)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Character_GetUnlockedChas), ((object)value).GetType());
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Every field read here lands in extension data, because the switch has only its default
        /// branch.
        /// </summary>
        private static  Acme.Protoes.CS_Character_GetUnlockedChas Read(Acme.Protoes.CS_Character_GetUnlockedChas value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_GetUnlockedChas();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Character_GetUnlockedChas();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Writes three varint fields in order: ChaId, Part, IsHide. With ChaId 5, Part 2 and
        /// IsHide true the bytes are 08 05 10 02 18 01, each header being the field number shifted
        /// left three bits.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Character_SetSmrHideState value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Character_SetSmrHideState)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Character_SetSmrHideState), ((object)value).GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ChaId, dest);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Part, dest);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // A bool travels as a varint 0 or 1. False is still written, as 18 00.
            ProtoWriter.WriteBoolean(value.IsHide, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Fields are matched by number, not position, so the bytes 18 01 08 05 set IsHide first
        /// and then ChaId. Any field that is absent keeps the value the target held, or the
        /// starting value of a new instance.
        /// </summary>
        private static  Acme.Protoes.CS_Character_SetSmrHideState Read(Acme.Protoes.CS_Character_SetSmrHideState value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_SetSmrHideState();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_1_1 = default(System.Int32);
                        __vals_1_1 = source.ReadInt32();
                        value.ChaId = __vals_1_1;
                        break;
                    case 2:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_SetSmrHideState();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_2_2 = default(System.Int32);
                        __vals_2_2 = source.ReadInt32();
                        value.Part = __vals_2_2;
                        break;
                    case 3:
                        // Every case repeats the lazy creation because any field number may be the
                        // first one seen.
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_SetSmrHideState();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Boolean __vals_3_3 = default(System.Boolean);
                        __vals_3_3 = source.ReadBoolean();
                        // A later header 18 in the same input overwrites this, so the last IsHide
                        // on the wire wins.
                        value.IsHide = __vals_3_3;
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_SetSmrHideState();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Character_SetSmrHideState();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Writes two varint fields, ChaId then Part. Both are always written, even when zero.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Character_UnwearPartSmr value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Character_UnwearPartSmr)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Character_UnwearPartSmr), ((object)value).GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ChaId, dest);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Part, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Decodes ChaId from field 1 and Part from field 2. Other numbers, including 3, are
        /// retained as extension data.
        /// </summary>
        private static  Acme.Protoes.CS_Character_UnwearPartSmr Read(Acme.Protoes.CS_Character_UnwearPartSmr value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_UnwearPartSmr();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_1_1 = default(System.Int32);
                        __vals_1_1 = source.ReadInt32();
                        value.ChaId = __vals_1_1;
                        break;
                    case 2:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_UnwearPartSmr();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_2_2 = default(System.Int32);
                        __vals_2_2 = source.ReadInt32();
                        value.Part = __vals_2_2;
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_UnwearPartSmr();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Character_UnwearPartSmr();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Writes ChaId then ToLv as varints. A ToLv of 0 is still sent rather than omitted, as 10
        /// 00.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Character_Upgrade value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Character_Upgrade)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Character_Upgrade), ((object)value).GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ChaId, dest);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ToLv, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Cases 1 and 2 fill ChaId and ToLv. With input 08 03 10 0A, ChaId becomes 3 and ToLv
        /// becomes 10.
        /// </summary>
        private static  Acme.Protoes.CS_Character_Upgrade Read(Acme.Protoes.CS_Character_Upgrade value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_Upgrade();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_1_1 = default(System.Int32);
                        __vals_1_1 = source.ReadInt32();
                        value.ChaId = __vals_1_1;
                        break;
                    case 2:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_Upgrade();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_2_2 = default(System.Int32);
                        __vals_2_2 = source.ReadInt32();
                        value.ToLv = __vals_2_2;
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_Upgrade();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Character_Upgrade();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// PartSmrId is 64-bit and is written through WriteInt64 under field 2, header 10. Values
        /// beyond the int32 range still fit in a single varint of at most ten bytes.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Character_WearPartSmr value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_Character_WearPartSmr)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_Character_WearPartSmr), ((object)value).GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ChaId, dest);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(value.PartSmrId, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        private static  Acme.Protoes.CS_Character_WearPartSmr Read(Acme.Protoes.CS_Character_WearPartSmr value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_WearPartSmr();
                            ProtoReader.NoteObject(value, source);
                        }
                        System.Int32 __vals_1_1 = default(System.Int32);
                        __vals_1_1 = source.ReadInt32();
                        value.ChaId = __vals_1_1;
                        break;
                    case 2:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_WearPartSmr();
                            ProtoReader.NoteObject(value, source);
                        }
                        // Field 2 is read as Int64 to match WriteInt64. Reading it as Int32 would
                        // cut off identifiers outside the 32-bit range.
                        System.Int64 __vals_2_2 = default(System.Int64);
                        __vals_2_2 = source.ReadInt64();
                        value.PartSmrId = __vals_2_2;
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_Character_WearPartSmr();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_Character_WearPartSmr();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Carries no known fields, so only retained extension data is written.
        /// </summary>
        private static void Write(Acme.Protoes.CS_EquipCard_GetDefaultKey value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_EquipCard_GetDefaultKey)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_EquipCard_GetDefaultKey), ((object)value).GetType());
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Retains every field it meets, and returns an empty instance for empty input.
        /// </summary>
        private static  Acme.Protoes.CS_EquipCard_GetDefaultKey Read(Acme.Protoes.CS_EquipCard_GetDefaultKey value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_EquipCard_GetDefaultKey();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_EquipCard_GetDefaultKey();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Like the other field-less messages, an instance with no extension data encodes to
        /// nothing.
        /// </summary>
        private static void Write(Acme.Protoes.CS_EquipCard_GetEquipCardPool value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_EquipCard_GetEquipCardPool)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_EquipCard_GetEquipCardPool), ((object)value).GetType());
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Decoding keeps all incoming fields as extension data and never returns null.
        /// </summary>
        private static  Acme.Protoes.CS_EquipCard_GetEquipCardPool Read(Acme.Protoes.CS_EquipCard_GetEquipCardPool value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_EquipCard_GetEquipCardPool();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_EquipCard_GetEquipCardPool();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// Embeds GroupData as field 1 with the length-delimited wire type. When GroupData is null
        /// the field is left out entirely, not written as an empty sub-message.
        /// </summary>
        private static void Write(Acme.Protoes.CS_EquipCard_Save value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_EquipCard_Save)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_EquipCard_Save), ((object)value).GetType());
            Acme.Protoes.EquipCard_EquipCardGroupData __vals_1_1 = value.GroupData;
            if (__vals_1_1 != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so the nested message's
                // byte length can precede its contents. The token returned here must be passed to
                // the matching EndSubItem on the same writer.
                SubItemToken __tok_1_1 = ProtoWriter.StartSubItem(__vals_1_1, dest);
                // Resolved by argument type to the Write overload for
                // EquipCard_EquipCardGroupData, which also performs its own exact-type check.
                Write(__vals_1_1, dest);
                ProtoWriter.EndSubItem(__tok_1_1, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }
        
        /// <summary>
        /// Field 1 is decoded as a nested message through the Read overload for its type. All other
        /// fields are retained as extension data.
        /// </summary>
        private static  Acme.Protoes.CS_EquipCard_Save Read(Acme.Protoes.CS_EquipCard_Save value, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch(num) {
                    case 1:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_EquipCard_Save();
                            ProtoReader.NoteObject(value, source);
                        }
                        // The current GroupData, possibly null, is passed to the nested Read as
                        // its target, so a repeated field 1 is read into the instance already
                        // held.
                        Acme.Protoes.EquipCard_EquipCardGroupData __vals_1_1 = value.GroupData;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read's header loop therefore stops at the end of the
                        // group, not at the end of the whole message.
                        SubItemToken __tok_1_1 = ProtoReader.StartSubItem(source);
                        Acme.Protoes.EquipCard_EquipCardGroupData __pb__vals_1_1 = Read(__vals_1_1, source);
                        ProtoReader.EndSubItem(__tok_1_1, source);
                        Acme.Protoes.EquipCard_EquipCardGroupData __vals_1_4324 = __pb__vals_1_1;
                        // GroupData is replaced only by a non-null result. A null result leaves
                        // the previous value in place.
                        if (__vals_1_4324 != null) {
                            value.GroupData = __vals_1_4324;
                        }
                        break;
                    default:
                        if (((object)value) == null) {
                            value = new  Acme.Protoes.CS_EquipCard_Save();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (((object)value) == null) {
                value = new  Acme.Protoes.CS_EquipCard_Save();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        
        /// <summary>
        /// DefaultKey is written only when it is not null, as a length-delimited UTF-8 string under
        /// field 1. A null key produces no field at all, so a reader sees it as absent.
        /// </summary>
        private static void Write(Acme.Protoes.CS_EquipCard_SaveDefaultKey value, ProtoWriter dest) {
            if (((object)value).GetType() != typeof( Acme.Protoes.CS_EquipCard_SaveDefaultKey)) TypeModel.ThrowUnexpectedSubtype(typeof( Acme.Protoes.CS_EquipCard_SaveDefaultKey), ((object)value).GetType());
            System.String __vals_1_1 = value.DefaultKey;
            if (__vals_1_1 != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(__vals_1_1, dest);
            }
            // Extension data is appended whether or not DefaultKey was written, so retained fields
            // survive even when the key is null.
            ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
