/*
 * Converts a family of server-to-client reply objects to and from the protocol buffer wire format.
 * Each message type has one static Write and one static Read on the shared TypeModel partial
 * class. Each Write first rejects any object whose runtime type is not exactly the declared type,
 * then emits its known fields in ascending field-number order, and finally writes back any unknown
 * fields the object kept. Each Read walks field headers until the current message ends, creating
 * the target object lazily and storing unrecognized fields on it as extension data. Nested and
 * repeated messages are framed with StartSubItem and EndSubItem around a call to the element
 * type's own Read or Write overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client {

public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Reads fields into a, or into a new instance when a is null, and never returns null: an empty
    /// body still yields a fresh object. Field 1 goes to ErrCode and field 2 to CarbonId. A field
    /// that appears twice keeps its last value, because each case simply overwrites the property.
    /// </summary>
    static Acme.Protoes.SC_Carbon_Challenge   Read(Acme.Protoes.SC_Carbon_Challenge a, ProtoBuf.ProtoReader b)  {
        int num;
        // ReadFieldHeader yields the next field number, or zero once the end of the current
        // message or sub-item limit is reached, which ends the loop.
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The object is built on demand inside each case, so a caller-supplied
                    // instance is filled in place and only a null one is replaced. The same guard
                    // is repeated in every branch because any field may be the first to arrive.
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_Challenge x = new Acme.Protoes.SC_Carbon_Challenge();
                        // NoteObject registers the freshly created instance with the reader before
                        // any of its fields are assigned.
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.ErrCode = num2;
                    break;
                }
                case 2: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_Challenge x = new Acme.Protoes.SC_Carbon_Challenge();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.CarbonId = num2;
                    break;
                }
                // Any field number without a case is copied raw into the object's extension store
                // rather than dropped, so the matching Write can append it again.
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_Challenge x = new Acme.Protoes.SC_Carbon_Challenge();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        // Reached when the input held no fields at all, for example an empty body. The caller
        // still receives a usable object with default property values.
        if(a == null) {
            Acme.Protoes.SC_Carbon_Challenge x = new Acme.Protoes.SC_Carbon_Challenge();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Serializes a reply with the same two int fields as the Challenge reply. a must not be null:
    /// calling a.GetType() on a null reference throws before anything is written.
    /// </summary>
    static   void                             Write(Acme.Protoes.SC_Carbon_ChallengeMoWang    a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Carbon_ChallengeMoWang);
        // Only the exact type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype rather than being written as if it were the base type.
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }

        // Both ints are written unconditionally, even when zero, so the output always carries
        // fields 1 and 2. For ErrCode = 0 the bytes are 0x08 0x00: a header of (1 << 3) | 0 for a
        // varint, then the value. CarbonId = 5 then adds 0x10 0x05.
        int num = a.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        num = a.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        // Unknown fields captured by Read are emitted last, after the known ones, so a
        // read-then-write round trip keeps them even though this code has no case for them.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Same shape as the Challenge reader: the object is created lazily, fields 1 and 2 go to
    /// ErrCode and CarbonId, and everything else is kept as extension data.
    /// </summary>
    static Acme.Protoes.SC_Carbon_ChallengeMoWang   Read(Acme.Protoes.SC_Carbon_ChallengeMoWang a, ProtoBuf.ProtoReader b)  {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_ChallengeMoWang x = new Acme.Protoes.SC_Carbon_ChallengeMoWang();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.ErrCode = num2;
                    break;
                }
                case 2: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_ChallengeMoWang x = new Acme.Protoes.SC_Carbon_ChallengeMoWang();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.CarbonId = num2;
                    break;
                }
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_ChallengeMoWang x = new Acme.Protoes.SC_Carbon_ChallengeMoWang();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        if(a == null) {
            Acme.Protoes.SC_Carbon_ChallengeMoWang x = new Acme.Protoes.SC_Carbon_ChallengeMoWang();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Same layout as the MoWang writer: ErrCode as field 1 and CarbonId as field 2, both varints,
    /// then the extension data.
    /// </summary>
    static   void                                     Write(Acme.Protoes.SC_Carbon_ChallengeNianShou  a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Carbon_ChallengeNianShou);
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }

        int num = a.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        num = a.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reader for the NianShou reply. Its field numbers must stay in step with the writer above for
    /// a written message to read back into the same properties.
    /// </summary>
    static Acme.Protoes.SC_Carbon_ChallengeNianShou  Read(Acme.Protoes.SC_Carbon_ChallengeNianShou a, ProtoBuf.ProtoReader b)  {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_ChallengeNianShou x = new Acme.Protoes.SC_Carbon_ChallengeNianShou();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.ErrCode = num2;
                    break;
                }
                case 2: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_ChallengeNianShou x = new Acme.Protoes.SC_Carbon_ChallengeNianShou();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.CarbonId = num2;
                    break;
                }
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_ChallengeNianShou x = new Acme.Protoes.SC_Carbon_ChallengeNianShou();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        if(a == null) {
            Acme.Protoes.SC_Carbon_ChallengeNianShou x = new Acme.Protoes.SC_Carbon_ChallengeNianShou();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Writer for the TianJiTa reply, using the same two varint fields as its siblings.
    /// </summary>
    static   void                                       Write(Acme.Protoes.SC_Carbon_ChallengeTianJiTa    a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Carbon_ChallengeTianJiTa);
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }

        int num = a.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        num = a.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reader for the TianJiTa reply. It returns a populated instance or, on empty input, a new
    /// default one.
    /// </summary>
    static Acme.Protoes.SC_Carbon_ChallengeTianJiTa  Read(Acme.Protoes.SC_Carbon_ChallengeTianJiTa a, ProtoBuf.ProtoReader b)  {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {

            switch (num) {
                case 1: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_ChallengeTianJiTa x = new Acme.Protoes.SC_Carbon_ChallengeTianJiTa();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.ErrCode = num2;
                    break;
                }
                case 2: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_ChallengeTianJiTa x = new Acme.Protoes.SC_Carbon_ChallengeTianJiTa();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.CarbonId = num2;
                    break;
                }
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_ChallengeTianJiTa x = new Acme.Protoes.SC_Carbon_ChallengeTianJiTa();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        if(a == null) {
            Acme.Protoes.SC_Carbon_ChallengeTianJiTa x = new Acme.Protoes.SC_Carbon_ChallengeTianJiTa();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Writes ErrCode, then CarbonData as an embedded message in field 2 only when it is set. A
    /// null CarbonData leaves field 2 out entirely rather than writing an empty sub-message.
    /// </summary>
    static   void                          Write(Acme.Protoes.SC_Carbon_GetCarbon    a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Carbon_GetCarbon);
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }

        int num = a.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        Carbon_CarbonData carbonData = a.CarbonData;
        if(carbonData != null) {
            // Wire type String marks a length-delimited field. The header byte for field 2 is (2
            // << 3) | 2 = 0x12, followed by the nested message's length and then its bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            // StartSubItem opens a length-prefixed region whose token must be passed to EndSubItem
            // after the nested Write. Start and end calls have to pair up in nesting order.
            var token = ProtoBuf.ProtoWriter.StartSubItem(carbonData, b);

            Write(carbonData, b);
            // Closing the sub-item lets the writer settle the nested length before the outer
            // message continues with its extension data.
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads the reply with ErrCode in field 1 and an optional embedded CarbonData in field 2.
    /// </summary>
    static Acme.Protoes.SC_Carbon_GetCarbon Read(Acme.Protoes.SC_Carbon_GetCarbon a, ProtoBuf.ProtoReader b)  {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {

            switch (num) {
                case 1: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_GetCarbon x = new Acme.Protoes.SC_Carbon_GetCarbon();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.ErrCode = num2;
                    break;
                }
                case 2: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_GetCarbon x = new Acme.Protoes.SC_Carbon_GetCarbon();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    // The current CarbonData is passed into the nested Read. If field 2 occurs
                    // more than once, the later occurrence is read into the object built by the
                    // earlier one instead of starting from null, which follows protobuf's merge
                    // rule for embedded messages.
                    Carbon_CarbonData carbonData_ = a.CarbonData;
                    // StartSubItem reads the length prefix and restricts the reader to that many
                    // bytes. This makes the nested ReadFieldHeader loop stop at the end of the
                    // embedded message.
                    var token = ProtoBuf.ProtoReader.StartSubItem(b);

                    // Recurses into the Carbon_CarbonData overload. EndSubItem then closes the
                    // length-limited region and restores the outer message's limit.
                    Carbon_CarbonData carbonData__ = Read(carbonData_, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    Carbon_CarbonData carbonData = carbonData__;
                    // Assigns only a non-null result, so an existing CarbonData is never cleared
                    // by this step.
                    if(carbonData != null) {
                        a.CarbonData = carbonData;
                    }
                    break;
                }
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_GetCarbon x = new Acme.Protoes.SC_Carbon_GetCarbon();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        if(a == null) {
            Acme.Protoes.SC_Carbon_GetCarbon x = new Acme.Protoes.SC_Carbon_GetCarbon();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Writes every element of CarbonDataList as its own field-1 entry. A list of three items
    /// produces three 0x0A headers, each followed by its own length-prefixed body. A null or empty
    /// list writes nothing for the field.
    /// </summary>
    static   void                              Write(Acme.Protoes.SC_Carbon_GetCarbonList     a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Carbon_GetCarbonList);
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }

        List<Acme.Protoes.Carbon_CarbonData> list = a.CarbonDataList;
        if(list != null) {
            foreach(Acme.Protoes.Carbon_CarbonData current in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                var token = ProtoBuf.ProtoWriter.StartSubItem(current, b);

                Write(current, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Collects repeated field-1 entries as Carbon_CarbonData elements; any other field goes to
    /// extension data.
    /// </summary>
    static Acme.Protoes.SC_Carbon_GetCarbonList     Read(Acme.Protoes.SC_Carbon_GetCarbonList a, ProtoBuf.ProtoReader b)  {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {

            switch (num) {
                case 1: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_GetCarbonList x = new Acme.Protoes.SC_Carbon_GetCarbonList();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    // When the message already holds a list, elements are added to that list.
                    // Field-1 entries split into separate runs by other fields therefore end up
                    // together.
                    List<Acme.Protoes.Carbon_CarbonData> list = a.CarbonDataList;
                    if(list == null) {
                        list = new List<Acme.Protoes.Carbon_CarbonData>();
                    }

                    // Remembers the field number that opened this run, so TryReadFieldHeader keeps
                    // consuming entries only while the next header repeats it.
                    int fieldNumber = b.FieldNumber;
                    // A do-while is used because the outer loop has already read the header for
                    // the first element. Each further pass consumes one more header of the same
                    // number, so three consecutive field-1 entries are read in one visit to this
                    // case. A different number stops the run and is left for the outer
                    // ReadFieldHeader.
                    do {
                    Carbon_CarbonData item;
                    List<Carbon_CarbonData> target = list;
                        var token = ProtoBuf.ProtoReader.StartSubItem(b);

                        // Each element is read with null, so it starts from a new instance rather
                        // than merging into an existing one as the single CarbonData field does.
                        Carbon_CarbonData item2 = Read((Carbon_CarbonData)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        item = item2;
                        target.Add(item);
                    } while (b.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_GetCarbonList x = new Acme.Protoes.SC_Carbon_GetCarbonList();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        if(a == null) {
            Acme.Protoes.SC_Carbon_GetCarbonList x = new Acme.Protoes.SC_Carbon_GetCarbonList();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Writer for the new-carbons notice, with the same repeated field-1 layout as the list writer
    /// above. A null list omits the field.
    /// </summary>
    static   void                            Write(Acme.Protoes.SC_Carbon_NewCarbons    a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Carbon_NewCarbons);
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }

        List<Acme.Protoes.Carbon_CarbonData> list = a.CarbonDataList;
        if(list != null) {
            foreach(Acme.Protoes.Carbon_CarbonData current in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                var token = ProtoBuf.ProtoWriter.StartSubItem(current, b);

                Write(current, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reader for the same repeated field-1 layout; any other field number is kept as extension
    /// data.
    /// </summary>
    static Acme.Protoes.SC_Carbon_NewCarbons  Read(Acme.Protoes.SC_Carbon_NewCarbons a, ProtoBuf.ProtoReader b)  {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {

            switch (num) {
                case 1: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_NewCarbons x = new Acme.Protoes.SC_Carbon_NewCarbons();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    List<Acme.Protoes.Carbon_CarbonData> list = a.CarbonDataList;
                    if(list == null) {
                        list = new List<Acme.Protoes.Carbon_CarbonData>();
                    }

                    // Bounds the do-while to the field number that opened the run, as in the list
                    // reader above.
                    int fieldNumber = b.FieldNumber;
                    do {

                    Carbon_CarbonData item;
                    List<Carbon_CarbonData> target = list;
                        var token = ProtoBuf.ProtoReader.StartSubItem(b);

                        // Each entry is read from null inside its own length-limited region and
                        // then added to the target list.
                        Carbon_CarbonData item2 = Read((Carbon_CarbonData)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        item = item2;
                        target.Add(item);
                    } while (b.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_NewCarbons x = new Acme.Protoes.SC_Carbon_NewCarbons();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        if(a == null) {
            Acme.Protoes.SC_Carbon_NewCarbons x = new Acme.Protoes.SC_Carbon_NewCarbons();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Writes ErrCode and CarbonId as varints, then one length-delimited field-3 entry per element
    /// of Awards. A null Awards list omits field 3.
    /// </summary>
    static   void                                          Write(Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa    a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa);
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }
        int num = a.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        num = a.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);

        List<Acme.Protoes.TC> awards = a.Awards;
        if(awards != null) {
            foreach(Acme.Protoes.TC current in awards) {
                // The header for field 3 with wire type String is (3 << 3) | 2 = 0x1A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                var token = ProtoBuf.ProtoWriter.StartSubItem(current, b);

                Write(current, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reader for the TianJiTa award pickup. Here num2 holds the int read for fields 1 and 2 and,
    /// in case 3, the field number that bounds the repeated run.
    /// </summary>
    static Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa  Read(Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa a, ProtoBuf.ProtoReader b)  {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            int num2;
            switch (num) {
                case 1: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa x = new Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    num2 = b.ReadInt32();
                    a.ErrCode = num2;
                    break;
                }
                case 2: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa x = new Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    num2 = b.ReadInt32();
                    a.CarbonId = num2;
                    break;
                }
                case 3: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa x = new Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    // Elements are added to this list, which is the message's own list when Awards
                    // is already set.
                    var awards_ = a.Awards;
                    if(awards_ == null) {
                        awards_ = new List<Acme.Protoes.TC>();
                    }

                    // Overwrites num2 with the current field number, 3, so the do-while keeps
                    // reading only while the next header is also field 3.
                    num2 = b.FieldNumber;
                    do {
                        TC item;
                        List<TC> target = awards_;
                        var token = ProtoBuf.ProtoReader.StartSubItem(b);

                        // Each TC is read into its own instance, bounded by its own length prefix.
                        TC item2 = Read((Acme.Protoes.TC)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        item = item2;
                        target.Add(item);
                    } while (b.TryReadFieldHeader(num2));
                    break;
                }
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa x = new Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        if(a == null) {
            Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa x = new Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Sweep reply writer: fields 1 and 2 as varints, then AwardItems as repeated field 4. Field
    /// number 3 is not used by this message.
    /// </summary>
    static   void                            Write(Acme.Protoes.SC_Carbon_SaoDangMoWang    a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Carbon_SaoDangMoWang);
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }

        int num = a.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        num = a.CarbonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);

        List<Acme.Protoes.TC> awardItems = a.AwardItems;
        if(awardItems != null) {
            foreach(Acme.Protoes.TC current in awardItems) {
                // Field 4 with wire type String gives the header (4 << 3) | 2 = 0x22.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                var token = ProtoBuf.ProtoWriter.StartSubItem(current, b);

                Write(current, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reader that mirrors the writer, with cases for fields 1, 2 and 4. A field 3 in the input
    /// matches no case, so it is kept as extension data and written back after field 4 by Write.
    /// </summary>
    static Acme.Protoes.SC_Carbon_SaoDangMoWang  Read(Acme.Protoes.SC_Carbon_SaoDangMoWang a, ProtoBuf.ProtoReader b)  {

        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            int num2;
            switch (num) {

                case 1: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_SaoDangMoWang x = new Acme.Protoes.SC_Carbon_SaoDangMoWang();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    num2 = b.ReadInt32();
                    a.ErrCode = num2;
                    break;
                }
                case 2: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_SaoDangMoWang x = new Acme.Protoes.SC_Carbon_SaoDangMoWang();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    num2 = b.ReadInt32();
                    a.CarbonId = num2;
                    break;
                }
                case 4: {
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_SaoDangMoWang x = new Acme.Protoes.SC_Carbon_SaoDangMoWang();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    // When AwardItems is already set, new entries are added after its existing
                    // elements.
                    var awardItems_ = a.AwardItems;
                    if(awardItems_ == null) {
                        awardItems_ = new List<Acme.Protoes.TC>();
                    }

                    // Bounds the repeated run to field 4.
                    num2 = b.FieldNumber;
                    do {
                        TC item;
                        List<TC> target = awardItems_;
                        var token = ProtoBuf.ProtoReader.StartSubItem(b);

                        TC item2 = Read((Acme.Protoes.TC)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        item = item2;
                        target.Add(item);
                    } while (b.TryReadFieldHeader(num2));
                    break;
                }
                // Covers field 3 and every other number without a case.
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Carbon_SaoDangMoWang x = new Acme.Protoes.SC_Carbon_SaoDangMoWang();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        if(a == null) {
            Acme.Protoes.SC_Carbon_SaoDangMoWang x = new Acme.Protoes.SC_Carbon_SaoDangMoWang();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Writer for the character reply: ErrCode in field 1 and ChaId in field 2, both written even
    /// when zero.
    /// </summary>
    static   void                        Write(Acme.Protoes.SC_Character_Comp    a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Character_Comp);
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }

        int num = a.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        num = a.ChaId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// Reader for the same message. ChaId takes the place of CarbonId as field 2; otherwise the
    /// flow matches the Challenge readers.
    /// </summary>
    static Acme.Protoes.SC_Character_Comp    Read(Acme.Protoes.SC_Character_Comp a, ProtoBuf.ProtoReader b)  {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if(a == null) {
                        Acme.Protoes.SC_Character_Comp x = new Acme.Protoes.SC_Character_Comp();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.ErrCode = num2;
                    break;
                }
                case 2: {
                    if(a == null) {
                        Acme.Protoes.SC_Character_Comp x = new Acme.Protoes.SC_Character_Comp();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    int num2 = b.ReadInt32();
                    a.ChaId = num2;
                    break;
                }
                default:
                    if(a == null) {
                        Acme.Protoes.SC_Character_Comp x = new Acme.Protoes.SC_Character_Comp();
                        ProtoReader.NoteObject(x, b);
                        a = x;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }

        if(a == null) {
            Acme.Protoes.SC_Character_Comp x = new Acme.Protoes.SC_Character_Comp();
            ProtoReader.NoteObject(x, b);
            a = x;
        }

        return a;
    }

    /// <summary>
    /// Writes a reply whose only known field is ErrCode in field 1, followed by any preserved
    /// extension data.
    /// </summary>
    static   void                                 Write(Acme.Protoes.SC_Character_CopyPartSmrs    a, ProtoBuf.ProtoWriter b)  {

        Type typeFromHandle = typeof(Acme.Protoes.SC_Character_CopyPartSmrs);
        if(a.GetType() != typeFromHandle) {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, a.GetType());
        }

        // Written even when zero, so the output always contains at least the two bytes of field 1.
        int num = a.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        // Goes through the IExtensible interface, the same one the readers' AppendExtensionData
        // calls use to store unknown fields on the object.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

}

}
