/*
 * Converts eleven message and enum types to and from protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write and Read pair per type. Each message Write
 * first rejects subclasses. It then emits header-plus-value pairs in field-number order, and
 * finally replays any unrecognised fields the object picked up when it was read. Each message Read
 * loops over field headers until ReadFieldHeader yields zero or less. It creates the target lazily
 * on the first field, or at the end for an empty body, and registers it with the reader through
 * NoteObject. Enum Read and Write map named members to explicit wire integers one case at a time
 * and throw on anything outside that list.
 */
namespace Acme.Client
{
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Pairs each type that has a Write and Read pair below with a distinct integer. The
        /// readonly modifier only fixes the reference, so the dictionary itself can still be
        /// changed after the class is initialised. A new message type needs both an entry here and
        /// its own pair of methods.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>
            {
                { typeof(Acme.Protoes.Activity_QeustElemData), 154},
                { typeof(Acme.Protoes.Activity_TanSuoData), 152},
                { typeof(Acme.Protoes.AILevel), 374},
                { typeof(Acme.Protoes.Carbon_CarbonData), 65228},
                { typeof(Acme.Protoes.Carbon_CarbonStatus), 65229},
                { typeof(Acme.Protoes.CF_Fight_AddWaitTime), 31425},
                { typeof(Acme.Protoes.CF_Fight_AnsForAssignRoll2Op), 2597},
                { typeof(Acme.Protoes.CF_Fight_AnsForAssignRollOp), 30217},
                { typeof(Acme.Protoes.CF_Fight_AnsForBarContinue), 19503},
                { typeof(Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp), 559},
                { typeof(Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp), 4641},
            };



        /// <summary>
        /// Always writes QuestId as field 1, ProgressCnt as field 2 and IsClosed as field 3, even
        /// when they are zero or false. Every output therefore carries all three headers. For
        /// example, QuestId 5, ProgressCnt 0 and IsClosed true give the bytes 0x08 0x05 0x10 0x00
        /// 0x18 0x01. A null a throws at the GetType call before anything is written.
        /// </summary>
        static void Write(Acme.Protoes.Activity_QeustElemData a, ProtoBuf.ProtoWriter b)
        {
            // Only the exact type is accepted. A derived instance could carry members this method
            // knows nothing about, so ThrowUnexpectedSubtype stops it before any byte reaches the
            // writer.
            if (((object)a).GetType() != typeof(Acme.Protoes.Activity_QeustElemData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Activity_QeustElemData), ((object)a).GetType());
            {
                int c = a.QuestId;
                // The header is the field number shifted left three bits, ORed with the Variant
                // wire type 0, which gives 0x08 for field 1. The value must follow at once because
                // the writer expects exactly one value after each header. Under standard protobuf
                // varint rules, a negative int32 takes ten bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int d = a.ProgressCnt;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(d, b);
            }
            {
                bool e = a.IsClosed;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteBoolean(e, b);
            }
            // Runs after the known fields so that any unknown fields Read stored on this object
            // are written back out. Data from a sender with more fields then survives a
            // read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Fills a, or a new instance when a is null, from the reader's current message. Fields may
        /// come in any order or more than once, and each case simply assigns, so the last
        /// occurrence wins. Fields missing from the input leave a's existing values untouched, so
        /// passing a non-null a merges the input into it.
        /// </summary>
        static Acme.Protoes.Activity_QeustElemData Read(Acme.Protoes.Activity_QeustElemData a, ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns the next field number, and zero or less once the current
            // message ends, which is what stops the loop.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created only when the first field arrives.
                            // NoteObject gives it to the reader before any value is assigned. Each
                            // case repeats this check because the first field may reach any of
                            // them.
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Activity_QeustElemData obj = new Acme.Protoes.Activity_QeustElemData();
                                ProtoBuf.ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            // Unlike the writer, which always sends field 1, the reader tolerates
                            // its absence: QuestId then keeps whatever value a already had.
                            int num2 = b.ReadInt32();
                            a.QuestId = num2;
                            break;
                        }
                    case 2:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Activity_QeustElemData obj2 = new Acme.Protoes.Activity_QeustElemData();
                                ProtoBuf.ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            int num3 = b.ReadInt32();
                            a.ProgressCnt = num3;
                            break;
                        }
                    case 3:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Activity_QeustElemData obj3 = new Acme.Protoes.Activity_QeustElemData();
                                ProtoBuf.ProtoReader.NoteObject(obj3, b);
                                a = obj3;
                            }
                            bool flag = b.ReadBoolean();
                            a.IsClosed = flag;
                            break;
                        }
                    // Any other field number is not discarded. A field 4 from a longer schema, for
                    // example, is copied into the object's extension data, and the matching Write
                    // emits it again.
                    default:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Activity_QeustElemData obj4 = new Acme.Protoes.Activity_QeustElemData();
                                ProtoBuf.ProtoReader.NoteObject(obj4, b);
                                a = obj4;
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            break;
                        }
                }
            }
            // Reached when the body had no fields and a was null, as with a zero-length payload. A
            // fresh, registered instance is returned, so this method never returns null.
            if (((object)a) == null)
            {
                Acme.Protoes.Activity_QeustElemData obj5 = new Acme.Protoes.Activity_QeustElemData();
                ProtoBuf.ProtoReader.NoteObject(obj5, b);
                a = obj5;
            }
            return a;
        }
        /// <summary>
        /// Same layout as the quest writer: Id as field 1 and BuyCnt as field 2, both always
        /// written as varints. Id 3 with BuyCnt 0 gives 0x08 0x03 0x10 0x00.
        /// </summary>
        static void Write(Acme.Protoes.Activity_TanSuoData a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(Acme.Protoes.Activity_TanSuoData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Activity_TanSuoData), ((object)a).GetType());
            {
                int c = a.Id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int d = a.BuyCnt;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(d, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Mirrors the writer above. Fields 1 and 2 set Id and BuyCnt, any other number goes to
        /// extension data, and an empty body with a null a still returns a new instance.
        /// </summary>
        static Acme.Protoes.Activity_TanSuoData Read(Acme.Protoes.Activity_TanSuoData a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Activity_TanSuoData obj = new Acme.Protoes.Activity_TanSuoData();
                                ProtoBuf.ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            int num2 = b.ReadInt32();
                            a.Id = num2;
                            break;
                        }
                    case 2:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Activity_TanSuoData obj2 = new Acme.Protoes.Activity_TanSuoData();
                                ProtoBuf.ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            int num3 = b.ReadInt32();
                            a.BuyCnt = num3;
                            break;
                        }
                    default:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Activity_TanSuoData obj3 = new Acme.Protoes.Activity_TanSuoData();
                                ProtoBuf.ProtoReader.NoteObject(obj3, b);
                                a = obj3;
                            }
                            // Keeps unknown fields on the object so that the Write for this type
                            // can replay them after Id and BuyCnt.
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            break;
                        }
                }
            }
            if (((object)a) == null)
            {
                Acme.Protoes.Activity_TanSuoData obj4 = new Acme.Protoes.Activity_TanSuoData();
                ProtoBuf.ProtoReader.NoteObject(obj4, b);
                a = obj4;
            }
            return a;
        }
        /// <summary>
        /// Writes an AILevel as field 1 carrying its wire number. The numbers have gaps (0 to 4, 11
        /// to 13, 21, 31, 98 to 102), so each member is mapped by its own case. For example,
        /// AILevel_Human_Medium becomes 21, so the bytes are 0x08 0x15. A value not listed, such as
        /// an integer cast to the enum, reaches ThrowEnumException.
        /// </summary>
        static void Write(Acme.Protoes.AILevel a, ProtoBuf.ProtoWriter b)
        {
            // The header is written before the switch. When the default case throws, the field-1
            // header is therefore already in the writer with no value after it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            switch (a)
            {
                case Acme.Protoes.AILevel.AILevel_None:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Simple:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Medium:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Difficulty:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Crazy:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Human_Simple1:
                    ProtoBuf.ProtoWriter.WriteInt32(11, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Human_Simple2:
                    ProtoBuf.ProtoWriter.WriteInt32(12, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Human_Simple3:
                    ProtoBuf.ProtoWriter.WriteInt32(13, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Human_Medium:
                    ProtoBuf.ProtoWriter.WriteInt32(21, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Human_Difficulty:
                    ProtoBuf.ProtoWriter.WriteInt32(31, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Host:
                    ProtoBuf.ProtoWriter.WriteInt32(98, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_Guide:
                    ProtoBuf.ProtoWriter.WriteInt32(99, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_NianShou:
                    ProtoBuf.ProtoWriter.WriteInt32(100, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_101:
                    ProtoBuf.ProtoWriter.WriteInt32(101, b);
                    break;
                case Acme.Protoes.AILevel.AILevel_102:
                    ProtoBuf.ProtoWriter.WriteInt32(102, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }
        /// <summary>
        /// Reads one varint and maps it back to a named member. The parameter a is not consulted,
        /// and no field header is read here, so the reader must already be positioned on the value.
        /// A number outside the list, such as 5 or 103, goes to ThrowEnumException, which throws;
        /// the default starting value is therefore not returned for such input.
        /// </summary>
        static Acme.Protoes.AILevel Read(Acme.Protoes.AILevel a, ProtoBuf.ProtoReader b)
        {
            Acme.Protoes.AILevel result = default(Acme.Protoes.AILevel);
            int num = b.ReadInt32();
            switch ((int)num)
            {
                case 0:
                    result = Acme.Protoes.AILevel.AILevel_None;
                    break;
                case 1:
                    result = Acme.Protoes.AILevel.AILevel_Simple;
                    break;
                case 2:
                    result = Acme.Protoes.AILevel.AILevel_Medium;
                    break;
                case 3:
                    result = Acme.Protoes.AILevel.AILevel_Difficulty;
                    break;
                case 4:
                    result = Acme.Protoes.AILevel.AILevel_Crazy;
                    break;
                case 11:
                    result = Acme.Protoes.AILevel.AILevel_Human_Simple1;
                    break;
                case 12:
                    result = Acme.Protoes.AILevel.AILevel_Human_Simple2;
                    break;
                case 13:
                    result = Acme.Protoes.AILevel.AILevel_Human_Simple3;
                    break;
                case 21:
                    result = Acme.Protoes.AILevel.AILevel_Human_Medium;
                    break;
                case 31:
                    result = Acme.Protoes.AILevel.AILevel_Human_Difficulty;
                    break;
                case 98:
                    result = Acme.Protoes.AILevel.AILevel_Host;
                    break;
                case 99:
                    result = Acme.Protoes.AILevel.AILevel_Guide;
                    break;
                case 100:
                    result = Acme.Protoes.AILevel.AILevel_NianShou;
                    break;
                case 101:
                    result = Acme.Protoes.AILevel.AILevel_101;
                    break;
                case 102:
                    result = Acme.Protoes.AILevel.AILevel_102;
                    break;
                default:
                    b.ThrowEnumException(typeof(Acme.Protoes.AILevel), num);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Fields 1 to 4 are always written. Score (field 5) is written only when non-zero, and
        /// IsTianJiTaAwardPicked (field 6) only when true. Read assigns only the fields that are
        /// present, so reading this output into an existing object whose Score is 7 leaves 7 in
        /// place when the writer skipped a zero.
        /// </summary>
        static void Write(Acme.Protoes.Carbon_CarbonData a, ProtoBuf.ProtoWriter b)
        {
            // Rejects derived types before any field is written, as in every message writer here.
            if (((object)a).GetType() != typeof(Acme.Protoes.Carbon_CarbonData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Carbon_CarbonData), ((object)a).GetType());
            {
                int d = a.CarbonId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(d, b);
            }
            {
                Acme.Protoes.Carbon_CarbonStatus e = a.Status;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                // Status is written as its explicit wire number (CarbonStatus_Locked=1, CarbonStatus_Unlocked=2,
                // CarbonStatus_Passed=3), not as the enum's underlying integer. An enum value outside these
                // three throws instead of writing a number the reader would reject. Note that 0 is
                // not a valid wire value here.
                switch (e)
                {
                    case Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Locked:
                        ProtoBuf.ProtoWriter.WriteInt32(1, b);
                        break;
                    case Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Unlocked:
                        ProtoBuf.ProtoWriter.WriteInt32(2, b);
                        break;
                    case Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Passed:
                        ProtoBuf.ProtoWriter.WriteInt32(3, b);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(b, e);
                        break;
                }
            }
            {
                // StarNum and IsChallenged have no zero check, so 0 and false are always sent
                // explicitly, unlike fields 5 and 6.
                int f = a.StarNum;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(f, b);
            }
            {
                bool g = a.IsChallenged;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteBoolean(g, b);
            }
            {
                int h = a.Score;
                // Skips zero. A Score of 0 writes nothing, while 250 writes header 0x28 followed
                // by the two-byte varint 0xFA 0x01.
                if (h != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteInt32(h, b);
                }
            }
            {
                bool i = a.IsTianJiTaAwardPicked;
                // Only true is written, as header 0x30 followed by 0x01. False leaves field 6 out
                // of the output entirely.
                if (i)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteBoolean(i, b);
                }
            }
            // Replays unknown fields after field 6, so they follow every known field in the
            // output.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Decodes the six known fields in any order. Status goes through the same 1-to-3 table the
        /// writer uses, and any other field number is kept as extension data.
        /// </summary>
        static Acme.Protoes.Carbon_CarbonData Read(Acme.Protoes.Carbon_CarbonData a, ProtoBuf.ProtoReader b)
        {
            // Holds the decoded status between the inner switch and the assignment. It is declared
            // once before the loop, so a repeated field 2 simply overwrites it.
            Acme.Protoes.Carbon_CarbonStatus carbon_CarbonStatus = default(Acme.Protoes.Carbon_CarbonStatus);
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Carbon_CarbonData obj = new Acme.Protoes.Carbon_CarbonData();
                                ProtoBuf.ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            int num2 = b.ReadInt32();
                            a.CarbonId = num2;
                            break;
                        }
                    case 2:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Carbon_CarbonData obj2 = new Acme.Protoes.Carbon_CarbonData();
                                ProtoBuf.ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            int num3 = b.ReadInt32();
                            // A wire value of 0, or anything above 3, goes to ThrowEnumException
                            // instead of storing an unnamed status. The exception leaves Read with
                            // any fields decoded earlier already assigned to a.
                            switch ((int)num3)
                            {
                                case 1:
                                    carbon_CarbonStatus = Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Locked;
                                    break;
                                case 2:
                                    carbon_CarbonStatus = Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Unlocked;
                                    break;
                                case 3:
                                    carbon_CarbonStatus = Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Passed;
                                    break;
                                default:
                                    b.ThrowEnumException(typeof(Acme.Protoes.Carbon_CarbonStatus), num3);
                                    break;
                            }
                            Acme.Protoes.Carbon_CarbonStatus carbon_CarbonStatus2 = (Acme.Protoes.Carbon_CarbonStatus)carbon_CarbonStatus;
                            // Status is assigned only when field 2 is present. When it is absent,
                            // a keeps its previous status.
                            a.Status = carbon_CarbonStatus2;
                            break;
                        }
                    case 3:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Carbon_CarbonData obj3 = new Acme.Protoes.Carbon_CarbonData();
                                ProtoBuf.ProtoReader.NoteObject(obj3, b);
                                a = obj3;
                            }
                            int num4 = b.ReadInt32();
                            a.StarNum = num4;
                            break;
                        }
                    case 4:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Carbon_CarbonData obj4 = new Acme.Protoes.Carbon_CarbonData();
                                ProtoBuf.ProtoReader.NoteObject(obj4, b);
                                a = obj4;
                            }
                            bool flag = b.ReadBoolean();
                            a.IsChallenged = flag;
                            break;
                        }
                    case 5:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Carbon_CarbonData obj5 = new Acme.Protoes.Carbon_CarbonData();
                                ProtoBuf.ProtoReader.NoteObject(obj5, b);
                                a = obj5;
                            }
                            int num5 = b.ReadInt32();
                            a.Score = num5;
                            break;
                        }
                    case 6:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Carbon_CarbonData obj6 = new Acme.Protoes.Carbon_CarbonData();
                                ProtoBuf.ProtoReader.NoteObject(obj6, b);
                                a = obj6;
                            }
                            bool flag2 = b.ReadBoolean();
                            a.IsTianJiTaAwardPicked = flag2;
                            break;
                        }
                    default:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.Carbon_CarbonData obj7 = new Acme.Protoes.Carbon_CarbonData();
                                ProtoBuf.ProtoReader.NoteObject(obj7, b);
                                a = obj7;
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            break;
                        }
                }
            }
            if (((object)a) == null)
            {
                Acme.Protoes.Carbon_CarbonData obj8 = new Acme.Protoes.Carbon_CarbonData();
                ProtoBuf.ProtoReader.NoteObject(obj8, b);
                a = obj8;
            }
            return a;
        }
        /// <summary>
        /// Standalone counterpart of the status mapping inside the Carbon_CarbonData writer. It
        /// writes its own field-1 header, then 1, 2 or 3. For example, CarbonStatus_Passed gives
        /// 0x08 0x03, and any other value throws after the header has been written.
        /// </summary>
        static void Write(Acme.Protoes.Carbon_CarbonStatus a, ProtoBuf.ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            switch (a)
            {
                case Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Locked:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Unlocked:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Passed:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }
        /// <summary>
        /// Reads a bare varint with no header and maps 1, 2 and 3 back to the named members,
        /// ignoring the incoming a. Any other number, including 0, throws, so the default starting
        /// value is not returned for such input.
        /// </summary>
        static Acme.Protoes.Carbon_CarbonStatus Read(Acme.Protoes.Carbon_CarbonStatus a, ProtoBuf.ProtoReader b)
        {
            Acme.Protoes.Carbon_CarbonStatus result = default(Acme.Protoes.Carbon_CarbonStatus);
            int num = b.ReadInt32();
            switch ((int)num)
            {
                case 1:
                    result = Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Locked;
                    break;
                case 2:
                    result = Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Unlocked;
                    break;
                case 3:
                    result = Acme.Protoes.Carbon_CarbonStatus.CarbonStatus_Passed;
                    break;
                default:
                    b.ThrowEnumException(typeof(Acme.Protoes.Carbon_CarbonStatus), num);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes ClientOpName as length-delimited field 1 and Secs as varint field 2. For example,
        /// "ok" with Secs 30 gives 0x0A 0x02 'o' 'k' 0x10 0x1E.
        /// </summary>
        static void Write(Acme.Protoes.CF_Fight_AddWaitTime a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(Acme.Protoes.CF_Fight_AddWaitTime)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_AddWaitTime), ((object)a).GetType());
            {
                string c = a.ClientOpName;
                // A null name is omitted entirely, but an empty string is still written, as header
                // 0x0A followed by length 0.
                if (c != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(c, b);
                }
            }
            {
                int d = a.Secs;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(d, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Reads ClientOpName and Secs in any order, and sends any other field number to extension
        /// data.
        /// </summary>
        static Acme.Protoes.CF_Fight_AddWaitTime Read(Acme.Protoes.CF_Fight_AddWaitTime a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AddWaitTime obj = new Acme.Protoes.CF_Fight_AddWaitTime();
                                ProtoBuf.ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            string text = b.ReadString();
                            // Assigns only a non-null string, so decoding field 1 never sets
                            // ClientOpName to null. When the field is absent, the name already on
                            // a is kept.
                            if (text != null)
                            {
                                a.ClientOpName = text;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AddWaitTime obj2 = new Acme.Protoes.CF_Fight_AddWaitTime();
                                ProtoBuf.ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            int num2 = b.ReadInt32();
                            a.Secs = num2;
                            break;
                        }
                    default:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AddWaitTime obj3 = new Acme.Protoes.CF_Fight_AddWaitTime();
                                ProtoBuf.ProtoReader.NoteObject(obj3, b);
                                a = obj3;
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            break;
                        }
                }
            }
            if (((object)a) == null)
            {
                Acme.Protoes.CF_Fight_AddWaitTime obj4 = new Acme.Protoes.CF_Fight_AddWaitTime();
                ProtoBuf.ProtoReader.NoteObject(obj4, b);
                a = obj4;
            }
            return a;
        }
        /// <summary>
        /// A single-field message. Point always goes out as varint field 1, so Point 6 gives 0x08
        /// 0x06, and 0 is sent explicitly as 0x08 0x00.
        /// </summary>
        static void Write(Acme.Protoes.CF_Fight_AnsForAssignRoll2Op a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(Acme.Protoes.CF_Fight_AnsForAssignRoll2Op)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_AnsForAssignRoll2Op), ((object)a).GetType());
            {
                int c = a.Point;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Field 1 sets Point and everything else becomes extension data. An empty body with a null
        /// a returns a new registered instance.
        /// </summary>
        static Acme.Protoes.CF_Fight_AnsForAssignRoll2Op Read(Acme.Protoes.CF_Fight_AnsForAssignRoll2Op a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForAssignRoll2Op obj = new Acme.Protoes.CF_Fight_AnsForAssignRoll2Op();
                                ProtoBuf.ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            int num2 = b.ReadInt32();
                            a.Point = num2;
                            break;
                        }
                    default:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForAssignRoll2Op obj2 = new Acme.Protoes.CF_Fight_AnsForAssignRoll2Op();
                                ProtoBuf.ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            break;
                        }
                }
            }
            if (((object)a) == null)
            {
                Acme.Protoes.CF_Fight_AnsForAssignRoll2Op obj3 = new Acme.Protoes.CF_Fight_AnsForAssignRoll2Op();
                ProtoBuf.ProtoReader.NoteObject(obj3, b);
                a = obj3;
            }
            return a;
        }
        /// <summary>
        /// Uses the same wire layout as CF_Fight_AnsForAssignRoll2Op, so bytes written by one
        /// decode as the other. Only the Read that the caller picks decides the resulting type.
        /// </summary>
        static void Write(Acme.Protoes.CF_Fight_AnsForAssignRollOp a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(Acme.Protoes.CF_Fight_AnsForAssignRollOp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_AnsForAssignRollOp), ((object)a).GetType());
            {
                int c = a.Point;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Mirrors the writer above. Point is assigned each time field 1 appears, so the last
        /// occurrence wins.
        /// </summary>
        static Acme.Protoes.CF_Fight_AnsForAssignRollOp Read(Acme.Protoes.CF_Fight_AnsForAssignRollOp a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForAssignRollOp obj = new Acme.Protoes.CF_Fight_AnsForAssignRollOp();
                                ProtoBuf.ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            int num2 = b.ReadInt32();
                            a.Point = num2;
                            break;
                        }
                    default:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForAssignRollOp obj2 = new Acme.Protoes.CF_Fight_AnsForAssignRollOp();
                                ProtoBuf.ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            break;
                        }
                }
            }
            if (((object)a) == null)
            {
                Acme.Protoes.CF_Fight_AnsForAssignRollOp obj3 = new Acme.Protoes.CF_Fight_AnsForAssignRollOp();
                ProtoBuf.ProtoReader.NoteObject(obj3, b);
                a = obj3;
            }
            return a;
        }
        /// <summary>
        /// IsContinue always goes out as field 1, so false is sent explicitly as 0x08 0x00 rather
        /// than being left out.
        /// </summary>
        static void Write(Acme.Protoes.CF_Fight_AnsForBarContinue a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(Acme.Protoes.CF_Fight_AnsForBarContinue)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_AnsForBarContinue), ((object)a).GetType());
            {
                bool c = a.IsContinue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteBoolean(c, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Field 1 sets IsContinue. When the field is absent, the flag keeps its previous value on
        /// a non-null a.
        /// </summary>
        static Acme.Protoes.CF_Fight_AnsForBarContinue Read(Acme.Protoes.CF_Fight_AnsForBarContinue a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForBarContinue obj = new Acme.Protoes.CF_Fight_AnsForBarContinue();
                                ProtoBuf.ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            bool flag = b.ReadBoolean();
                            a.IsContinue = flag;
                            break;
                        }
                    default:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForBarContinue obj2 = new Acme.Protoes.CF_Fight_AnsForBarContinue();
                                ProtoBuf.ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            break;
                        }
                }
            }
            if (((object)a) == null)
            {
                Acme.Protoes.CF_Fight_AnsForBarContinue obj3 = new Acme.Protoes.CF_Fight_AnsForBarContinue();
                ProtoBuf.ProtoReader.NoteObject(obj3, b);
                a = obj3;
            }
            return a;
        }
        /// <summary>
        /// AreaLoc is written as length-delimited field 1 only when it is not null. With a null
        /// AreaLoc and no stored extension data, the message body is empty.
        /// </summary>
        static void Write(Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp), ((object)a).GetType());
            {
                string c = a.AreaLoc;
                if (c != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(c, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Reads AreaLoc from field 1 and, as in the other string reader, assigns it only when
        /// ReadString returns non-null.
        /// </summary>
        static Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp Read(Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp obj = new Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp();
                                ProtoBuf.ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            string text = b.ReadString();
                            if (text != null)
                            {
                                a.AreaLoc = text;
                            }
                            break;
                        }
                    default:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp obj2 = new Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp();
                                ProtoBuf.ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            break;
                        }
                }
            }
            // An empty body, which the writer produces when AreaLoc is null, arrives here with no
            // fields read. A new instance is then returned, and AreaLoc on it is not assigned by
            // this method.
            if (((object)a) == null)
            {
                Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp obj3 = new Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp();
                ProtoBuf.ProtoReader.NoteObject(obj3, b);
                a = obj3;
            }
            return a;
        }
        /// <summary>
        /// SeatId always goes out as varint field 1, so seat 0 is sent as 0x08 0x00 and seat 2 as
        /// 0x08 0x02.
        /// </summary>
        static void Write(Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp), ((object)a).GetType());
            {
                int c = a.SeatId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Same pattern as the other single-field readers: field 1 sets SeatId and any other field
        /// goes to extension data. The lazy creation means a null a with an empty body still yields
        /// a registered instance.
        /// </summary>
        static Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp Read(Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp obj = new Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp();
                                ProtoBuf.ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            int num2 = b.ReadInt32();
                            a.SeatId = num2;
                            break;
                        }
                    default:
                        {
                            if (((object)a) == null)
                            {
                                Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp obj2 = new Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp();
                                ProtoBuf.ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            // Unknown fields are stored so the writer above can emit them after
                            // SeatId.
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            break;
                        }
                }
            }
            if (((object)a) == null)
            {
                Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp obj3 = new Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp();
                ProtoBuf.ProtoReader.NoteObject(obj3, b);
                a = obj3;
            }
            return a;
        }

    }
}
