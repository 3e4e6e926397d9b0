/*
 * Converts a set of fight messages to and from the protocol-buffer wire format by hand, as part of
 * the PbSerializer type model. Each message type has a Write and Read pair. Write rejects
 * subclasses, emits the known fields in ascending field-number order, then replays any stored
 * extension data. Read loops over field headers until the reader reports none, creating the target
 * object lazily and merging values into it. Unknown field numbers are kept as extension data on
 * the object, so a message that is read and then written again keeps fields this code does not
 * know. Each pair must agree on field numbers and wire types, or values land in the wrong property
 * or in the extension data.
 */
namespace Acme.Client {
    using System;
    
    
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Writes one message to dest: field 1, then field 2, then extension data. GetType is
        /// called on obj first, so a null obj fails with a NullReferenceException before anything
        /// is written.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_DistroyBuilding obj, ProtoBuf.ProtoWriter dest) {
            // Compares exact runtime types, so a class derived from the message type is rejected
            // here instead of being written silently with only the base fields.
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_DistroyBuilding)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_DistroyBuilding), obj.GetType());
            }
            // GroupId is written even when it is zero, so the field is always on the wire. For
            // GroupId 5 the bytes are header 8 (field 1 shifted left three bits, wire type 0)
            // followed by 5.
            int tmp1 = obj.GroupId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            // A null list and an empty list both write nothing, so the reader cannot tell them
            // apart.
            System.Collections.Generic.List<string> tmp5 = obj.AreaLocList;
            if ((tmp5 != null)) {
                // Each element becomes its own field-2 record rather than a packed block, because
                // strings are length-delimited. A list of "a","b" yields header 18, length 1, 'a',
                // then header 18, length 1, 'b'.
                System.Collections.Generic.List<string>.Enumerator enumerator_tmp6 = tmp5.GetEnumerator();
                try {
                    for (
                    ; enumerator_tmp6.MoveNext(); 
                    ) {
                        string tmp7 = enumerator_tmp6.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
                    }
                }
                finally {
                    ((System.IDisposable)(enumerator_tmp6)).Dispose();
                }
            }
            // Fields that an earlier Read stored under unknown numbers are written after the known
            // ones, so they survive a round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Reads fields until ReadFieldHeader returns zero, which marks the end of the message.
        /// With a null obj a new instance is built. Otherwise values merge into the given object,
        /// and fields missing from the stream keep their previous values.
        /// </summary>
        private static Acme.Protoes.FC_Fight_DistroyBuilding Read(Acme.Protoes.FC_Fight_DistroyBuilding obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                // Field numbers may arrive in any order and may repeat. A repeated scalar field
                // simply overwrites the earlier value, so the last one read wins.
                switch (fieldNumber) {
                    case 1:
                        // The instance is created on the first field and passed to NoteObject at
                        // once, before any member is read, so the reader has it recorded from the
                        // moment it exists.
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DistroyBuilding();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp9 = source.ReadInt32();
                        obj.GroupId = tmp9;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DistroyBuilding();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Items are added to the list the object already holds instead of
                        // replacing it. Reading into an object whose AreaLocList already has
                        // entries therefore adds to them.
                        System.Collections.Generic.List<string> tmp11 = obj.AreaLocList;
                        if ((tmp11 == null)) {
                            tmp11 = new System.Collections.Generic.List<string>();
                        }
                        // The current field number is captured so the loop keeps consuming records
                        // only while the next header has that same number. For fields arriving as
                        // 2,2,1,2, the loop takes the first two, field 1 goes through the switch,
                        // and the last 2 re-enters this case and adds a third item.
                        int tmp14 = source.FieldNumber;
                        do {
                            tmp11.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(tmp14));
                        break;
                    // Any other field number is stored as extension data on the object instead of
                    // being skipped. This is what lets Write replay it later.
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DistroyBuilding();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // With an empty stream no case runs, so the object is created here. Read therefore
            // returns a non-null object on every path that does not throw.
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_DistroyBuilding();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes SeatId as field 1 and DrinkBloodCnt as field 2, with no zero check on either.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_DrinkBlood obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_DrinkBlood)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_DrinkBlood), obj.GetType());
            }
            // Both integers are sent even when they are zero. A negative value written as a varint
            // int32 takes ten bytes under the protobuf encoding.
            int tmp1 = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp3 = obj.DrinkBloodCnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Field 1 sets SeatId and field 2 sets DrinkBloodCnt. Any other number goes to extension
        /// data, and an empty stream still yields a fresh instance.
        /// </summary>
        private static Acme.Protoes.FC_Fight_DrinkBlood Read(Acme.Protoes.FC_Fight_DrinkBlood obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DrinkBlood();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp9 = source.ReadInt32();
                        obj.SeatId = tmp9;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DrinkBlood();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp11 = source.ReadInt32();
                        obj.DrinkBloodCnt = tmp11;
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DrinkBlood();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_DrinkBlood();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// ErrCode is field 1 and is always written. SeatId is field 2 and is written only when
        /// nonzero. EidList is field 3 and is repeated, one record per element.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_DropActionCards obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_DropActionCards)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_DropActionCards), obj.GetType());
            }
            int tmp1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp3 = obj.SeatId;
            // A zero SeatId is left off the wire entirely. The reader then leaves SeatId at
            // whatever the target object already holds, so zero comes back only if the object
            // starts at zero.
            if ((tmp3 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            }
            // A null EidList writes nothing. Each non-null element is its own length-delimited
            // field-3 record.
            System.Collections.Generic.List<string> tmp5 = obj.EidList;
            if ((tmp5 != null)) {
                System.Collections.Generic.List<string>.Enumerator enumerator_tmp6 = tmp5.GetEnumerator();
                try {
                    for (
                    ; enumerator_tmp6.MoveNext(); 
                    ) {
                        string tmp7 = enumerator_tmp6.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                        ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
                    }
                }
                finally {
                    ((System.IDisposable)(enumerator_tmp6)).Dispose();
                }
            }
            // Extension data is written last, after the repeated ids.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Reads ErrCode, SeatId and EidList. Because field 2 may be absent from the stream, SeatId
        /// keeps the target's existing value when Write skipped it for being zero.
        /// </summary>
        private static Acme.Protoes.FC_Fight_DropActionCards Read(Acme.Protoes.FC_Fight_DropActionCards obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DropActionCards();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp9 = source.ReadInt32();
                        obj.ErrCode = tmp9;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DropActionCards();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp11 = source.ReadInt32();
                        obj.SeatId = tmp11;
                        break;
                    case 3:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DropActionCards();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // EidList is added to, never cleared, so merging into a reused object
                        // collects ids from both reads.
                        System.Collections.Generic.List<string> tmp14 = obj.EidList;
                        if ((tmp14 == null)) {
                            tmp14 = new System.Collections.Generic.List<string>();
                        }
                        // Uses the same consecutive-run loop as the other repeated fields, keyed
                        // on field 3. Ids separated by other fields still end up in the list in
                        // stream order.
                        int tmp17 = source.FieldNumber;
                        do {
                            tmp14.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(tmp17));
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DropActionCards();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_DropActionCards();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// Same layout as DropActionCards: ErrCode always written as field 1, SeatId as field 2
        /// only when nonzero, EidList as repeated field 3. The two pairs are separate code, so
        /// changing one layout leaves the other unchanged.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_DropFCards obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_DropFCards)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_DropFCards), obj.GetType());
            }
            int tmp1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp3 = obj.SeatId;
            // Zero is omitted here too, so on read it is indistinguishable from a SeatId that was
            // never set.
            if ((tmp3 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            }
            // One record per element in list order, with nothing written for a null or empty list.
            System.Collections.Generic.List<string> tmp5 = obj.EidList;
            if ((tmp5 != null)) {
                System.Collections.Generic.List<string>.Enumerator enumerator_tmp6 = tmp5.GetEnumerator();
                try {
                    for (
                    ; enumerator_tmp6.MoveNext(); 
                    ) {
                        string tmp7 = enumerator_tmp6.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                        ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
                    }
                }
                finally {
                    ((System.IDisposable)(enumerator_tmp6)).Dispose();
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Reads fields 1 to 3 into DropFCards, creating the object on the first field and storing
        /// unknown numbers as extension data.
        /// </summary>
        private static Acme.Protoes.FC_Fight_DropFCards Read(Acme.Protoes.FC_Fight_DropFCards obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DropFCards();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp9 = source.ReadInt32();
                        obj.ErrCode = tmp9;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DropFCards();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp11 = source.ReadInt32();
                        obj.SeatId = tmp11;
                        break;
                    case 3:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DropFCards();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Ids are added to the existing EidList, so a target that already holds
                        // ids keeps them in front of the new ones.
                        System.Collections.Generic.List<string> tmp14 = obj.EidList;
                        if ((tmp14 == null)) {
                            tmp14 = new System.Collections.Generic.List<string>();
                        }
                        // Stays in the loop only while the next header is also field 3. Any other
                        // header ends the loop and goes back through the outer switch.
                        int tmp17 = source.FieldNumber;
                        do {
                            tmp14.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(tmp17));
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_DropFCards();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_DropFCards();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// This message has no known fields, so only extension data is written. An instance without
        /// any produces an empty body.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_EndHandFCardInPKTurn obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_EndHandFCardInPKTurn)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_EndHandFCardInPKTurn), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Every header falls to the default branch and is kept as extension data. An empty stream
        /// still gets a new instance from the final check.
        /// </summary>
        private static Acme.Protoes.FC_Fight_EndHandFCardInPKTurn Read(Acme.Protoes.FC_Fight_EndHandFCardInPKTurn obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_EndHandFCardInPKTurn();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_EndHandFCardInPKTurn();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes SeatId as field 1, always, even when it is zero.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_EnterBar obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_EnterBar)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_EnterBar), obj.GetType());
            }
            int tmp1 = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Field 1 sets SeatId. Anything else goes to extension data.
        /// </summary>
        private static Acme.Protoes.FC_Fight_EnterBar Read(Acme.Protoes.FC_Fight_EnterBar obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_EnterBar();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp10 = source.ReadInt32();
                        obj.SeatId = tmp10;
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_EnterBar();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_EnterBar();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes two seat ids, an optional string and a flag as fields 1 to 4.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_EnterPK obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_EnterPK)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_EnterPK), obj.GetType());
            }
            int tmp1 = obj.AtterSeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp3 = obj.DeferSeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            // GrabAreaLoc is skipped only when it is null. An empty string is still sent as a
            // zero-length record, unlike ExtStr in GainBuff, which drops empty strings as well.
            string tmp5 = obj.GrabAreaLoc;
            if ((tmp5 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
            }
            // IsSkipPK is always written. False goes out as header 32 (field 4, wire type 0)
            // followed by a single 0 byte.
            bool tmp7 = obj.IsSkipPK;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp7, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Reads fields 1 to 4 in whatever order they arrive. Fields absent from the stream keep
        /// the target's existing values.
        /// </summary>
        private static Acme.Protoes.FC_Fight_EnterPK Read(Acme.Protoes.FC_Fight_EnterPK obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_EnterPK();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp10 = source.ReadInt32();
                        obj.AtterSeatId = tmp10;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_EnterPK();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp12 = source.ReadInt32();
                        obj.DeferSeatId = tmp12;
                        break;
                    case 3:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_EnterPK();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // The property is assigned only when the read string is non-null, so
                        // otherwise GrabAreaLoc keeps its current value.
                        string tmp14 = source.ReadString();
                        if ((tmp14 != null)) {
                            obj.GrabAreaLoc = tmp14;
                        }
                        break;
                    case 4:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_EnterPK();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // The flag is read as a varint, and any nonzero value is treated as true.
                        bool tmp19 = source.ReadBoolean();
                        obj.IsSkipPK = tmp19;
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_EnterPK();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_EnterPK();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes ErrCode as field 1 unconditionally, so a zero code is still present on the wire.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_Err obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_Err)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_Err), obj.GetType());
            }
            int tmp1 = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Field 1 sets ErrCode. Other numbers are kept as extension data on the created or
        /// passed-in object.
        /// </summary>
        private static Acme.Protoes.FC_Fight_Err Read(Acme.Protoes.FC_Fight_Err obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_Err();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp9 = source.ReadInt32();
                        obj.ErrCode = tmp9;
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_Err();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_Err();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// ExitBar has no known fields. Only stored extension data is written.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_ExitBar obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_ExitBar)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_ExitBar), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// All incoming fields are preserved as extension data. The object is created either on the
        /// first field or after the loop.
        /// </summary>
        private static Acme.Protoes.FC_Fight_ExitBar Read(Acme.Protoes.FC_Fight_ExitBar obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_ExitBar();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_ExitBar();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes PreCnt then CurCnt as fields 1 and 2, both always, so a change from 0 to 0 still
        /// sends both zeros.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_ExploreCashChanged obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_ExploreCashChanged)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_ExploreCashChanged), obj.GetType());
            }
            int tmp1 = obj.PreCnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp3 = obj.CurCnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Field 1 sets PreCnt and field 2 sets CurCnt. If only one arrives, the other keeps the
        /// target's existing value.
        /// </summary>
        private static Acme.Protoes.FC_Fight_ExploreCashChanged Read(Acme.Protoes.FC_Fight_ExploreCashChanged obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_ExploreCashChanged();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp9 = source.ReadInt32();
                        obj.PreCnt = tmp9;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_ExploreCashChanged();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp11 = source.ReadInt32();
                        obj.CurCnt = tmp11;
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_ExploreCashChanged();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_ExploreCashChanged();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes SeatId and BuffId unconditionally, and ExtStr as field 3 only when it has
        /// content.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_GainBuff obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_GainBuff)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_GainBuff), obj.GetType());
            }
            int tmp1 = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp3 = obj.BuffId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            string tmp5 = obj.ExtStr;
            // The empty then-branch means both null and "" are omitted. After a round trip an
            // empty ExtStr looks the same as a null one to the reader, which leaves ExtStr at the
            // object's existing value.
            if (((tmp5 == null) 
                        || (tmp5 == ""))) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Reads SeatId, BuffId and ExtStr. A missing field 3 is the normal case for an empty
        /// ExtStr.
        /// </summary>
        private static Acme.Protoes.FC_Fight_GainBuff Read(Acme.Protoes.FC_Fight_GainBuff obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_GainBuff();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp9 = source.ReadInt32();
                        obj.SeatId = tmp9;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_GainBuff();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp11 = source.ReadInt32();
                        obj.BuffId = tmp11;
                        break;
                    case 3:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_GainBuff();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // ExtStr is assigned only when the result is non-null, so otherwise the
                        // object keeps what it had.
                        string tmp13 = source.ReadString();
                        if ((tmp13 != null)) {
                            obj.ExtStr = tmp13;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_GainBuff();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_GainBuff();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes SeatId as field 1, always, and AreaLoc as field 2 whenever it is non-null,
        /// including when it is empty.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_GainBuildingArea obj, ProtoBuf.ProtoWriter dest) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(Acme.Protoes.FC_Fight_GainBuildingArea)) == false)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_GainBuildingArea), obj.GetType());
            }
            int tmp1 = obj.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            // Only null is skipped here, so an empty AreaLoc is sent as a zero-length string and
            // read back as empty.
            string tmp3 = obj.AreaLoc;
            if ((tmp3 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Field 1 sets SeatId and field 2 sets AreaLoc. Other numbers go to extension data, and
        /// the object is created on demand.
        /// </summary>
        private static Acme.Protoes.FC_Fight_GainBuildingArea Read(Acme.Protoes.FC_Fight_GainBuildingArea obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            for (
            ; ((fieldNumber = source.ReadFieldHeader()) > 0); 
            ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_GainBuildingArea();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int tmp10 = source.ReadInt32();
                        obj.SeatId = tmp10;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_GainBuildingArea();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // A non-null string replaces AreaLoc. Otherwise the existing value stays.
                        string tmp12 = source.ReadString();
                        if ((tmp12 != null)) {
                            obj.AreaLoc = tmp12;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new Acme.Protoes.FC_Fight_GainBuildingArea();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // Reached with a null obj only when the stream held no fields, giving a fresh
            // GainBuildingArea with no values read.
            if ((obj == null)) {
                obj = new Acme.Protoes.FC_Fight_GainBuildingArea();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
    }
}
