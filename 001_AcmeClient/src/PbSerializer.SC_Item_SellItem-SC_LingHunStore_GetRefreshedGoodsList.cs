/*
 * Encodes and decodes several server-to-client protobuf messages by hand on a protobuf-net
 * TypeModel, with no reflection at run time. Each Write rejects derived types, emits its fields in
 * ascending field-number order, wraps nested messages in sub-item tokens and finally replays any
 * preserved unknown fields. Each Read loops over field headers until the enclosing message ends.
 * It creates the target object only when needed, routes each field by number and stores
 * unrecognised fields as extension data. Nested types go to other Read and Write overloads of this
 * class, chosen at compile time by the static type of the argument.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;
#pragma warning disable CS1591
namespace Acme.Client
{
public sealed partial class PbSerializer : TypeModel
{
    /// <summary>
    /// Decodes SC_Item_SellItem, merging into instance when the caller passes one. Field 1 fills
    /// ErrCode and field 2 fills GainCoinCnt. Any other field number is kept as extension data
    /// rather than dropped. The result is never null.
    /// </summary>
    private static Acme.Protoes.SC_Item_SellItem Read(Acme.Protoes.SC_Item_SellItem instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-item,
        // which ends the loop. Fields may arrive in any order and any number of times.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
            }
            else
            {
                // The object is created lazily, so a caller-supplied instance is filled in place.
                // NoteObject registers a newly built object with the reader right after
                // construction, before any of its fields are assigned.
                if (instance == null) {
                 instance = new Acme.Protoes.SC_Item_SellItem();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // A repeated field 1 overwrites the earlier value, so the last one wins. For
                // example, entries 3 then 5 leave ErrCode at 5.
                int ErrCode = source.ReadInt32();
                instance.ErrCode = ErrCode;
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_Item_SellItem();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int GainCoinCnt = source.ReadInt32();
                instance.GainCoinCnt = GainCoinCnt;
                continue;
            }
            // Control reaches here only for field numbers other than 1 and 2. AppendExtensionData
            // stores the raw field on the instance so a later Write can emit it again.
            if (instance == null) {
             instance = new Acme.Protoes.SC_Item_SellItem();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty payload, where the first header is already 0, still yields a fresh object, so
        // callers do not need a null check.
        if (instance == null) {
         instance = new Acme.Protoes.SC_Item_SellItem();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SC_Item_UpdateItems with ItemCntDataList as repeated field 2 and ItemSrc as string
    /// field 3. Field number 1 is not used by this message.
    /// </summary>
    private static void Write(Acme.Protoes.SC_Item_UpdateItems obj, ProtoBuf.ProtoWriter dest)
    {
        Type actualType = obj.GetType();
        // Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype
        // instead of being written with just the base-class fields.
        if (actualType != typeof(Acme.Protoes.SC_Item_UpdateItems))
        {
            ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Item_UpdateItems), actualType);
        }
        List<Acme.Protoes.ECE> ItemCntDataList = obj.ItemCntDataList;
        // A null list writes nothing, and an empty list also writes nothing, so a reader cannot
        // tell the two apart.
        if (ItemCntDataList == null)
        {
        }
        else
        {
            List<Acme.Protoes.ECE> list1 = ItemCntDataList;
            foreach (Acme.Protoes.ECE item in list1)
            {
                // Every element gets its own header, so the field is repeated and not packed. The
                // header value is (2 << 3) | 2 = 18, meaning field 2 with length-delimited wire
                // type.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // The token from StartSubItem must go back to EndSubItem once the nested Write
                // finishes, so the length prefix covers exactly the bytes written for this
                // element.
                SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Overload resolution on the static type ECE selects the matching Write overload
                // of this class for the element.
                PbSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        string ItemSrc = obj.ItemSrc;
        if (ItemSrc == null)
        {
        }
        else
        {
            // Both null and the empty string skip field 3, so an empty ItemSrc is never put on the
            // wire.
            if (!(ItemSrc == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(ItemSrc, dest);
            }
            else
            {
            }
        }
        // Preserved unknown fields are written after all known ones, whatever their field numbers.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SC_Item_UpdateItems. Field 2 is a run of embedded ECE messages and field 3 is
    /// ItemSrc. Other numbers become extension data, and the result is never null.
    /// </summary>
    private static Acme.Protoes.SC_Item_UpdateItems Read(Acme.Protoes.SC_Item_UpdateItems instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 2)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_Item_UpdateItems();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<Acme.Protoes.ECE> ItemCntDataList = instance.ItemCntDataList;
                if (ItemCntDataList == null) { ItemCntDataList = new List<Acme.Protoes.ECE>(); }
                // FieldNumber still holds the number of the header just read (2). It is saved so
                // the do-while can keep consuming entries with that same number.
                int num = source.FieldNumber;
                do
                {
                    List<Acme.Protoes.ECE> list1 = ItemCntDataList;
                    // StartSubItem reads the length prefix and limits the reader to this element.
                    // EndSubItem checks that the element was fully consumed and returns to the
                    // outer message.
                    SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing default(ECE), which is null, makes Read build a new element for
                    // every entry instead of merging successive entries into one object.
                    Acme.Protoes.ECE item = PbSerializer.Read(default(Acme.Protoes.ECE), source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    list1.Add(item);
                }
                while (source.TryReadFieldHeader(num));
                // TryReadFieldHeader consumes the next header only when it matches num. Otherwise
                // the header stays for the outer ReadFieldHeader. For example, headers 2, 2, 3 add
                // two elements, then the main loop handles field 3.
                continue;
            }
            if (fieldNumber != 3)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_Item_UpdateItems();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string ItemSrc = source.ReadString();
                // The null check leaves any existing ItemSrc untouched if ReadString yields null.
                if (ItemSrc != null)
                {
                    instance.ItemSrc = ItemSrc;
                }
                continue;
            }
            // Reached only for field numbers other than 2 and 3. The raw field is stored as
            // extension data on the instance.
            if (instance == null) {
             instance = new Acme.Protoes.SC_Item_UpdateItems();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // With no fields at all, a new empty object is still returned.
        if (instance == null) {
         instance = new Acme.Protoes.SC_Item_UpdateItems();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SC_Item_UseItem. ErrCode and Eid are written on every call, even when zero, so
    /// ErrCode 0 still emits the two bytes 0x08 0x00.
    /// </summary>
    private static void Write(Acme.Protoes.SC_Item_UseItem obj, ProtoBuf.ProtoWriter dest)
    {
        Type actualType = obj.GetType();
        if (actualType != typeof(Acme.Protoes.SC_Item_UseItem))
        {
            ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Item_UseItem), actualType);
        }
        int ErrCode = obj.ErrCode;
        // A negative ErrCode is encoded as a sign-extended int32 varint, which takes ten bytes on
        // the wire.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(ErrCode, dest);
        long Eid = obj.Eid;
        // Eid is a 64-bit varint under header (2 << 3) | 0 = 16.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(Eid, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SC_Item_UseItem. Field 1 fills ErrCode and field 2 fills Eid, with later duplicates
    /// overwriting earlier values. Unknown fields become extension data, and a non-null object is
    /// always returned.
    /// </summary>
    private static Acme.Protoes.SC_Item_UseItem Read(Acme.Protoes.SC_Item_UseItem instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_Item_UseItem();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int ErrCode = source.ReadInt32();
                instance.ErrCode = ErrCode;
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_Item_UseItem();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // ReadInt64 matches the WriteInt64 used for Eid, so values outside the int32 range
                // round-trip.
                long Eid = source.ReadInt64();
                instance.Eid = Eid;
                continue;
            }
            // Any number other than 1 or 2 is kept as extension data instead of failing the read.
            if (instance == null) {
             instance = new Acme.Protoes.SC_Item_UseItem();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
         instance = new Acme.Protoes.SC_Item_UseItem();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SC_JuBaoPen_GetData. The two int32 fields 1 and 2 are written unconditionally,
    /// followed by each ElemList entry as embedded message field 3.
    /// </summary>
    private static void Write(Acme.Protoes.SC_JuBaoPen_GetData obj, ProtoBuf.ProtoWriter dest)
    {
        Type actualType = obj.GetType();
        if (actualType != typeof(Acme.Protoes.SC_JuBaoPen_GetData))
        {
            ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_JuBaoPen_GetData), actualType);
        }
        int ErrCode = obj.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(ErrCode, dest);
        // OnlineSecondsOfToday is written even when it is 0, like ErrCode.
        int OnlineSecondsOfToday = obj.OnlineSecondsOfToday;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(OnlineSecondsOfToday, dest);
        List<Acme.Protoes.JuBaoPen_ElemData> ElemList = obj.ElemList;
        if (ElemList == null)
        {
        }
        else
        {
            List<Acme.Protoes.JuBaoPen_ElemData> list1 = ElemList;
            foreach (Acme.Protoes.JuBaoPen_ElemData item in list1)
            {
                // Each element carries its own header (3 << 3) | 2 = 26, so three elements produce
                // three separate length-delimited entries.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                PbSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SC_JuBaoPen_GetData. Fields 1 and 2 are scalar overwrites, and field 3 is a run of
    /// embedded JuBaoPen_ElemData messages read element by element.
    /// </summary>
    private static Acme.Protoes.SC_JuBaoPen_GetData Read(Acme.Protoes.SC_JuBaoPen_GetData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_JuBaoPen_GetData();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int ErrCode = source.ReadInt32();
                instance.ErrCode = ErrCode;
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_JuBaoPen_GetData();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int OnlineSecondsOfToday = source.ReadInt32();
                instance.OnlineSecondsOfToday = OnlineSecondsOfToday;
                continue;
            }
            if (fieldNumber != 3)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_JuBaoPen_GetData();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<Acme.Protoes.JuBaoPen_ElemData> ElemList = instance.ElemList;
                if (ElemList == null) { ElemList = new List<Acme.Protoes.JuBaoPen_ElemData>(); }
                // The saved number (3) lets TryReadFieldHeader gather every consecutive field-3
                // entry in one pass.
                int num = source.FieldNumber;
                do
                {
                    List<Acme.Protoes.JuBaoPen_ElemData> list1 = ElemList;
                    SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is decoded from null, so it starts as a new object and entries
                    // are never merged together.
                    Acme.Protoes.JuBaoPen_ElemData item = PbSerializer.Read(default(Acme.Protoes.JuBaoPen_ElemData), source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    list1.Add(item);
                }
                while (source.TryReadFieldHeader(num));
                continue;
            }
            if (instance == null) {
             instance = new Acme.Protoes.SC_JuBaoPen_GetData();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Unrecognised fields are kept as extension data so a later Write can reproduce them.
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
         instance = new Acme.Protoes.SC_JuBaoPen_GetData();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SC_JuBaoPen_PickAward. ErrCode and Index are always written, then each TC in Awards
    /// is written as embedded message field 3.
    /// </summary>
    private static void Write(Acme.Protoes.SC_JuBaoPen_PickAward obj, ProtoBuf.ProtoWriter dest)
    {
        Type actualType = obj.GetType();
        if (actualType != typeof(Acme.Protoes.SC_JuBaoPen_PickAward))
        {
            ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_JuBaoPen_PickAward), actualType);
        }
        int ErrCode = obj.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(ErrCode, dest);
        int Index = obj.Index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(Index, dest);
        List<Acme.Protoes.TC> Awards = obj.Awards;
        if (Awards == null)
        {
        }
        else
        {
            List<Acme.Protoes.TC> list1 = Awards;
            foreach (Acme.Protoes.TC item in list1)
            {
                // The header is (3 << 3) | 2 = 26 for every award, so the list is written repeated
                // and not packed.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                PbSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SC_JuBaoPen_PickAward. Field 1 fills ErrCode, field 2 fills Index, field 3
    /// contributes TC awards, and anything else becomes extension data.
    /// </summary>
    private static Acme.Protoes.SC_JuBaoPen_PickAward Read(Acme.Protoes.SC_JuBaoPen_PickAward instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_JuBaoPen_PickAward();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int ErrCode = source.ReadInt32();
                instance.ErrCode = ErrCode;
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_JuBaoPen_PickAward();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int Index = source.ReadInt32();
                instance.Index = Index;
                continue;
            }
            if (fieldNumber != 3)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_JuBaoPen_PickAward();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<Acme.Protoes.TC> Awards = instance.Awards;
                if (Awards == null) { Awards = new List<Acme.Protoes.TC>(); }
                // FieldNumber here is 3. It is saved before the loop because TryReadFieldHeader
                // compares each following header against it.
                int num = source.FieldNumber;
                do
                {
                    List<Acme.Protoes.TC> list1 = Awards;
                    SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each TC is decoded inside its own sub-item boundary, so it can only read its
                    // own bytes.
                    Acme.Protoes.TC item = PbSerializer.Read(default(Acme.Protoes.TC), source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    list1.Add(item);
                }
                while (source.TryReadFieldHeader(num));
                continue;
            }
            if (instance == null) {
             instance = new Acme.Protoes.SC_JuBaoPen_PickAward();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
         instance = new Acme.Protoes.SC_JuBaoPen_PickAward();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SC_LingHunStore_Buy. The five int32 fields 1 to 5 are written unconditionally in
    /// order, and each ECList element follows as embedded message field 6.
    /// </summary>
    private static void Write(Acme.Protoes.SC_LingHunStore_Buy obj, ProtoBuf.ProtoWriter dest)
    {
        Type actualType = obj.GetType();
        if (actualType != typeof(Acme.Protoes.SC_LingHunStore_Buy))
        {
            ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_LingHunStore_Buy), actualType);
        }
        int ErrCode = obj.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(ErrCode, dest);
        int GoodsId = obj.GoodsId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(GoodsId, dest);
        int Cnt = obj.Cnt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(Cnt, dest);
        int Price = obj.Price;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(Price, dest);
        int PriceTid = obj.PriceTid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(PriceTid, dest);
        List<Acme.Protoes.EC> ECList = obj.ECList;
        if (ECList == null)
        {
        }
        else
        {
            List<Acme.Protoes.EC> list1 = ECList;
            foreach (Acme.Protoes.EC item in list1)
            {
                // The header for each element is (6 << 3) | 2 = 50.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                PbSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SC_LingHunStore_Buy. Each field number has its own branch, and every branch ends in
    /// continue, so field order on the wire does not matter. Duplicate scalar fields keep their
    /// last value.
    /// </summary>
    private static Acme.Protoes.SC_LingHunStore_Buy Read(Acme.Protoes.SC_LingHunStore_Buy instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_Buy();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int ErrCode = source.ReadInt32();
                instance.ErrCode = ErrCode;
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_Buy();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int GoodsId = source.ReadInt32();
                instance.GoodsId = GoodsId;
                continue;
            }
            if (fieldNumber != 3)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_Buy();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int Cnt = source.ReadInt32();
                instance.Cnt = Cnt;
                continue;
            }
            if (fieldNumber != 4)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_Buy();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int Price = source.ReadInt32();
                instance.Price = Price;
                continue;
            }
            if (fieldNumber != 5)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_Buy();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int PriceTid = source.ReadInt32();
                instance.PriceTid = PriceTid;
                continue;
            }
            // This is the only repeated field in the message. All scalar branches above have
            // already been checked by the time field 6 is tested.
            if (fieldNumber != 6)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_Buy();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<Acme.Protoes.EC> ECList = instance.ECList;
                if (ECList == null) { ECList = new List<Acme.Protoes.EC>(); }
                // FieldNumber is 6 at this point, and consecutive field-6 entries are read in one
                // do-while pass.
                int num = source.FieldNumber;
                do
                {
                    List<Acme.Protoes.EC> list1 = ECList;
                    SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    Acme.Protoes.EC item = PbSerializer.Read(default(Acme.Protoes.EC), source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    list1.Add(item);
                }
                while (source.TryReadFieldHeader(num));
                continue;
            }
            if (instance == null) {
             instance = new Acme.Protoes.SC_LingHunStore_Buy();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Numbers other than 1 to 6 are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
         instance = new Acme.Protoes.SC_LingHunStore_Buy();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SC_LingHunStore_DuiHuan. ErrCode, Eid and Cnt are always written, and Award is
    /// written as embedded message field 4 only when it is non-null.
    /// </summary>
    private static void Write(Acme.Protoes.SC_LingHunStore_DuiHuan obj, ProtoBuf.ProtoWriter dest)
    {
        Type actualType = obj.GetType();
        if (actualType != typeof(Acme.Protoes.SC_LingHunStore_DuiHuan))
        {
            ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_LingHunStore_DuiHuan), actualType);
        }
        int ErrCode = obj.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(ErrCode, dest);
        long Eid = obj.Eid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(Eid, dest);
        int Cnt = obj.Cnt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(Cnt, dest);
        Acme.Protoes.TC Award = obj.Award;
        if (Award == null)
        {
        }
        else
        {
            // A single optional message gets one header, (4 << 3) | 2 = 34, followed by a
            // length-prefixed body.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(Award, dest);
            PbSerializer.Write(Award, dest);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SC_LingHunStore_DuiHuan. Fields 1 to 3 are scalars, field 4 is a nested TC, and
    /// anything else is kept as extension data.
    /// </summary>
    private static Acme.Protoes.SC_LingHunStore_DuiHuan Read(Acme.Protoes.SC_LingHunStore_DuiHuan instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_DuiHuan();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int ErrCode = source.ReadInt32();
                instance.ErrCode = ErrCode;
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_DuiHuan();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                long Eid = source.ReadInt64();
                instance.Eid = Eid;
                continue;
            }
            if (fieldNumber != 3)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_DuiHuan();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int Cnt = source.ReadInt32();
                instance.Cnt = Cnt;
                continue;
            }
            if (fieldNumber != 4)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_DuiHuan();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The current Award is passed into Read so a second field-4 entry can merge into
                // the object from the first. This matches the Read overloads in this class, which
                // fill a non-null instance in place.
                Acme.Protoes.TC Award = instance.Award;
                SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                Acme.Protoes.TC readAward = PbSerializer.Read(Award, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                Acme.Protoes.TC Award2 = readAward;
                // Award is replaced only by a non-null result, so a null from Read cannot clear an
                // existing value.
                if (Award2 != null)
                {
                    instance.Award = Award2;
                }
                continue;
            }
            if (instance == null) {
             instance = new Acme.Protoes.SC_LingHunStore_DuiHuan();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
         instance = new Acme.Protoes.SC_LingHunStore_DuiHuan();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SC_LingHunStore_GetGoodsData. ErrCode is always written as field 1, and GoodsData is
    /// written as embedded field 2 only when present.
    /// </summary>
    private static void Write(Acme.Protoes.SC_LingHunStore_GetGoodsData obj, ProtoBuf.ProtoWriter dest)
    {
        Type actualType = obj.GetType();
        if (actualType != typeof(Acme.Protoes.SC_LingHunStore_GetGoodsData))
        {
            ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_LingHunStore_GetGoodsData), actualType);
        }
        int ErrCode = obj.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(ErrCode, dest);
        Acme.Protoes.LingHunStore_GoodsData GoodsData = obj.GoodsData;
        if (GoodsData == null)
        {
        }
        else
        {
            // The header (2 << 3) | 2 = 18 marks a length-delimited body, whose length
            // StartSubItem and EndSubItem work out.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(GoodsData, dest);
            PbSerializer.Write(GoodsData, dest);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SC_LingHunStore_GetGoodsData. Field 1 is ErrCode, and field 2 is merged into the
    /// existing GoodsData through the nested Read.
    /// </summary>
    private static Acme.Protoes.SC_LingHunStore_GetGoodsData Read(Acme.Protoes.SC_LingHunStore_GetGoodsData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_GetGoodsData();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int ErrCode = source.ReadInt32();
                instance.ErrCode = ErrCode;
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if (instance == null) {
                 instance = new Acme.Protoes.SC_LingHunStore_GetGoodsData();
                      ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                Acme.Protoes.LingHunStore_GoodsData GoodsData = instance.GoodsData;
                SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                // Handing over the existing GoodsData, which may be null, lets repeated field-2
                // entries accumulate into one object instead of keeping only the last one.
                Acme.Protoes.LingHunStore_GoodsData readGoodsData = PbSerializer.Read(GoodsData, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                Acme.Protoes.LingHunStore_GoodsData GoodsData2 = readGoodsData;
                // The property is assigned only when the nested Read returns an object.
                if (GoodsData2 != null)
                {
                    instance.GoodsData = GoodsData2;
                }
                continue;
            }
            if (instance == null) {
             instance = new Acme.Protoes.SC_LingHunStore_GetGoodsData();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
         instance = new Acme.Protoes.SC_LingHunStore_GetGoodsData();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SC_LingHunStore_GetRefreshedGoodsList. ErrCode and MatualRefreshTimes are written as
    /// fields 1 and 2. GoodsList follows as repeated message field 11 and RefreshTimeList as
    /// repeated int64 field 12. Numbers 3 to 10 are not written.
    /// </summary>
    private static void Write(Acme.Protoes.SC_LingHunStore_GetRefreshedGoodsList obj, ProtoBuf.ProtoWriter dest)
    {
        Type actualType = obj.GetType();
        if (actualType != typeof(Acme.Protoes.SC_LingHunStore_GetRefreshedGoodsList))
        {
            ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_LingHunStore_GetRefreshedGoodsList), actualType);
        }
        int ErrCode = obj.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(ErrCode, dest);
        int MatualRefreshTimes = obj.MatualRefreshTimes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(MatualRefreshTimes, dest);
        List<Acme.Protoes.LingHunStore_GoodsData> GoodsList = obj.GoodsList;
        if (GoodsList == null)
        {
        }
        else
        {
            List<Acme.Protoes.LingHunStore_GoodsData> list1 = GoodsList;
            foreach (Acme.Protoes.LingHunStore_GoodsData item in list1)
            {
                // Each goods entry gets header (11 << 3) | 2 = 90 and its own length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                PbSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        List<long> RefreshTimeList = obj.RefreshTimeList;
        if (RefreshTimeList == null)
        {
        }
        else
        {
            List<long> list2 = RefreshTimeList;
            foreach (long item2 in list2)
            {
                // The longs are written unpacked, each with its own header (12 << 3) | 0 = 96. For
                // example, the list {5, 7} becomes the bytes 0x60 0x05 0x60 0x07.
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(item2, dest);
            }
        }
        // Preserved unknown fields come last, after field 12.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

}
}
