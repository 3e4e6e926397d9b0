/*
 * Field-by-field protobuf serialization for three message types, in a partial TypeModel subclass:
 * a reader for LingHunStore_GoodsData, a writer and reader pair for Lobby_CreateDeskOption, and a
 * writer for Lobby_DeskBaseData. Each reader loops over field headers until ReadFieldHeader
 * returns zero. When the caller passed null, it creates the target object on the first field, then
 * dispatches on the field number to assign one property. Each writer rejects subclasses, emits
 * known fields in ascending field-number order as header plus value, and ends by appending
 * extension data. Field numbers a reader does not list are stored as extension data on the
 * instance, so the writer's final append can emit them again.
 */
using Acme.Protoes;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Acme.Client {
  public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Fills the passed instance, or a new one when it is null; fields absent from the stream leave
    /// existing property values untouched, so passing an existing object merges the stream into it.
    /// </summary>
    private static Acme.Protoes.LingHunStore_GoodsData Read(Acme.Protoes.LingHunStore_GoodsData instance, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    // ReadFieldHeader yields the next field number, or 0 once the current message ends, which ends
    // the loop; if a field number repeats, the later value overwrites the earlier one.
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch(fieldNumber)
    {
    case 1:
    {
    // The object is built only when a field actually arrives, and NoteObject registers it with the
    // reader before any value is assigned; every case repeats this block because any field may be
    // the first one in the stream.
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    // GoodsId, ItemTid, Price, PriceTid, Discount, Cnt, Cat and BuyedCnt all take this path of
    // reading a 32-bit integer and assigning it directly.
    int value = source.ReadInt32();
    instance.GoodsId = value;
    break;
    }
    case 2:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.ItemTid = value;
    break;
    }
    case 4:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.Price = value;
    break;
    }
    case 5:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.PriceTid = value;
    break;
    }
    case 6:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.Discount = value;
    break;
    }
    case 7:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.Cnt = value;
    break;
    }
    case 8:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.Cat = value;
    break;
    }
    case 9:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    // A null result is never assigned, so the property keeps whatever value it already held.
    string strValue = source.ReadString();
    if (strValue != null) {
    instance.Name = strValue;
    }
    break;
    }
    case 10:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    string strValue = source.ReadString();
    if (strValue != null) {
    instance.Desc = strValue;
    }
    break;
    }
    case 21:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    string strValue = source.ReadString();
    if (strValue != null) {
    // Field 21 is also a string, but its tag, (21 << 3) | 2 = 170, takes two varint bytes, while
    // fields 1 to 15 fit in one byte.
    instance.GoodsId_appstore = strValue;
    }
    break;
    }
    case 22:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.BuyedCnt = value;
    break;
    }
    // Field numbers not listed above land here: 3, 11 to 20, and anything above 22.
    default:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    // The unread field is copied into the instance's extension store instead of being skipped; the
    // cast requires LingHunStore_GoodsData to implement IExtensible, or it throws
    // InvalidCastException.
    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
    break;
    }
    }
    }
     // An empty message leaves instance null after the loop, so an empty object is created here
     // and the method never returns null.
     if (instance == null)
     {
     	  global::Acme.Protoes.LingHunStore_GoodsData newInstance = new Acme.Protoes.LingHunStore_GoodsData();
     	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
     	  instance = newInstance;
     }
    		return instance;
    }
    /// <summary>
    /// Emits a Lobby_CreateDeskOption as header and value pairs in ascending field order; the
    /// matching reader below accepts the fields in any order.
    /// </summary>
    private static void Write(Acme.Protoes.Lobby_CreateDeskOption instance, ProtoBuf.ProtoWriter dest) {
    // Only the exact type is accepted and a derived instance throws, because the fields emitted
    // here are only those declared for Lobby_CreateDeskOption.
    if(instance.GetType() != typeof(global::Acme.Protoes.Lobby_CreateDeskOption))
    {
    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Lobby_CreateDeskOption), instance.GetType());
    }
    string strValue1 = instance.OutToken;
    // Null strings are omitted entirely, so a reader keeps its target's existing value; when
    // present, the header for field 1 is (1 << 3) | 2 = 10, followed by a length prefix and the
    // UTF-8 bytes.
    if (strValue1 != null) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(strValue1, dest);
    }
    // LobbyPattern is always written, and its header goes out before the value is checked against
    // the switch.
    global::Acme.Protoes.Lobby_LobbyPattern v2 = instance.LobbyPattern;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    // Only the values 1 to 9 are encodable; any other value, including 0, goes to
    // ThrowEnumException, so an instance whose LobbyPattern is 0 cannot be written.
    switch (v2)
    {
    case (Acme.Protoes.Lobby_LobbyPattern)1:
    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)2:
    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)3:
    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)4:
    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)5:
    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)6:
    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)7:
    ProtoBuf.ProtoWriter.WriteInt32(7, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)8:
    ProtoBuf.ProtoWriter.WriteInt32(8, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)9:
    ProtoBuf.ProtoWriter.WriteInt32(9, dest);
    break;
    default:
    ProtoBuf.ProtoWriter.ThrowEnumException(dest, v2);
    break;
    }

    // MapId, ChaId and MaxTurnCnt are written even when zero, costing two bytes (header plus a
    // single 0 byte); a negative int32 is sign-extended and takes ten varint bytes.
    int int32Value4 = instance.MapId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value4, dest);

    string strValue5 = instance.DeskName;
    if (strValue5 != null) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(strValue5, dest);
    }
    int int32Value6 = instance.ChaId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value6, dest);

    int int32Value7 = instance.MaxTurnCnt;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value7, dest);

    // AllowSameCha is written unconditionally, as the varint 0 or 1.
    bool boolValue8 = instance.AllowSameCha;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteBoolean(boolValue8, dest);

    // Pwd and Memo follow the same null-omission rule as OutToken and DeskName.
    string strValue9 = instance.Pwd;
    if (strValue9 != null) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(strValue9, dest);
    }
    string strValue10 = instance.Memo;
    if (strValue10 != null) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(strValue10, dest);
    }
    // IsFair, IsMaskChaLv and NotSupportKongTou are written only when true; a false value is
    // omitted, so on reading the target keeps its existing value rather than receiving false.
    bool boolValue11 = instance.IsFair;
    if(boolValue11)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteBoolean(boolValue11, dest);
    }

    bool boolValue12 = instance.IsMaskChaLv;
    if(boolValue12)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteBoolean(boolValue12, dest);
    }

    // GroupId and MaxSeaterNum are skipped when 0, unlike MapId above, so a reader cannot tell an
    // explicit 0 from an absent field.
    int int32Value13 = instance.GroupId;
    if(int32Value13 != (int)0)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value13, dest);
    }

    int int32Value14 = instance.MaxSeaterNum;
    if(int32Value14 != (int)0)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value14, dest);
    }

    bool boolValue15 = instance.NotSupportKongTou;
    if(boolValue15)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteBoolean(boolValue15, dest);
    }
    // Unknown fields kept on the instance are emitted after the known ones, so they survive a
    // read-then-write round trip through this type.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Mirrors the writer above: fills the given instance or a lazily created one, field by field,
    /// accepting fields in any order.
    /// </summary>
    private static Acme.Protoes.Lobby_CreateDeskOption Read(Acme.Protoes.Lobby_CreateDeskOption instance, ProtoBuf.ProtoReader source) {
    // v2 lives outside the loop; each occurrence of field 2 overwrites it and then the property,
    // so the last one wins.
    Acme.Protoes.Lobby_LobbyPattern v2 = default(Acme.Protoes.Lobby_LobbyPattern);
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch(fieldNumber)
    {
    case 1:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    string strValue = source.ReadString();
    if (strValue != null) {
    instance.OutToken = strValue;
    }
    break;
    }
    case 2:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int enumValue = source.ReadInt32();
    // Only 1 to 9 map to a pattern; a stream carrying 0 or, say, 10 reaches ThrowEnumException
    // instead of storing an unnamed enum value.
    switch (enumValue)
    {
    default:
            source.ThrowEnumException(typeof(global::Acme.Protoes.Lobby_LobbyPattern), enumValue);
            break;
    case 1:
            v2 = (global::Acme.Protoes.Lobby_LobbyPattern)1;
            break;
    case 2:
            v2 = (global::Acme.Protoes.Lobby_LobbyPattern)2;
            break;
    case 3:
            v2 = (global::Acme.Protoes.Lobby_LobbyPattern)3;
            break;
    case 4:
            v2 = (global::Acme.Protoes.Lobby_LobbyPattern)4;
            break;
    case 5:
            v2 = (global::Acme.Protoes.Lobby_LobbyPattern)5;
            break;
    case 6:
            v2 = (global::Acme.Protoes.Lobby_LobbyPattern)6;
            break;
    case 7:
            v2 = (global::Acme.Protoes.Lobby_LobbyPattern)7;
            break;
    case 8:
            v2 = (global::Acme.Protoes.Lobby_LobbyPattern)8;
            break;
    case 9:
            v2 = (global::Acme.Protoes.Lobby_LobbyPattern)9;
            break;
    }
    // The property is assigned only after the switch, once the wire value has mapped to one of the
    // nine cases.
    instance.LobbyPattern = v2;
    break;
    }
    case 4:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.MapId = value;
    break;
    }
    case 5:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    string strValue = source.ReadString();
    if (strValue != null) {
    instance.DeskName = strValue;
    }
    break;
    }
    case 6:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.ChaId = value;
    break;
    }
    case 7:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.MaxTurnCnt = value;
    break;
    }
    case 8:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    // Fields 8, 11, 12 and 15 read a varint boolean here.
    bool value = source.ReadBoolean();
    instance.AllowSameCha = value;
    break;
    }
    case 9:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    string strValue = source.ReadString();
    if (strValue != null) {
    instance.Pwd = strValue;
    }
    break;
    }
    case 10:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    string strValue = source.ReadString();
    if (strValue != null) {
    instance.Memo = strValue;
    }
    break;
    }
    case 11:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    bool value = source.ReadBoolean();
    instance.IsFair = value;
    break;
    }
    case 12:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    bool value = source.ReadBoolean();
    instance.IsMaskChaLv = value;
    break;
    }
    case 13:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    // GroupId keeps its prior value when field 13 is absent, which is exactly what the writer
    // produces for a 0.
    int value = source.ReadInt32();
    instance.GroupId = value;
    break;
    }
    case 14:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    int value = source.ReadInt32();
    instance.MaxSeaterNum = value;
    break;
    }
    case 15:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    bool value = source.ReadBoolean();
    instance.NotSupportKongTou = value;
    break;
    }
    // Unlisted field numbers, here 3 and anything above 15, are kept as extension data, as in the
    // goods reader.
    default:
    {
    if(instance == null)
    {
    	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
    	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
    	  instance = newInstance;
    }
    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
    break;
    }
    }
    }
     // Same guarantee as the goods reader: an empty message yields a fresh object rather than
     // null.
     if (instance == null)
     {
     	  global::Acme.Protoes.Lobby_CreateDeskOption newInstance = new Acme.Protoes.Lobby_CreateDeskOption();
     	  ProtoBuf.ProtoReader.NoteObject(newInstance, source);
     	  instance = newInstance;
     }
    		return instance;
    }
    /// <summary>
    /// Similar names carry different field numbers than in Lobby_CreateDeskOption (MapId is 3 here
    /// and 4 there; IsFair is 23 here and 11 there), so the two encodings are not interchangeable.
    /// </summary>
    private static void Write(Acme.Protoes.Lobby_DeskBaseData instance, ProtoBuf.ProtoWriter dest) {
    if(instance.GetType() != typeof(global::Acme.Protoes.Lobby_DeskBaseData))
    {
    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Lobby_DeskBaseData), instance.GetType());
    }
    // DeskId is an unsigned 64-bit varint; for example, 300 encodes as the two bytes 0xAC 0x02.
    ulong uInt64Value1 = instance.DeskId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt64(uInt64Value1, dest);

    global::Acme.Protoes.Lobby_LobbyPattern v2 = instance.Pattern;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    // Same 1 to 9 rule as in the option writer: a Pattern outside that range throws before any
    // later field is written.
    switch (v2)
    {
    case (Acme.Protoes.Lobby_LobbyPattern)1:
    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)2:
    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)3:
    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)4:
    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)5:
    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)6:
    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)7:
    ProtoBuf.ProtoWriter.WriteInt32(7, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)8:
    ProtoBuf.ProtoWriter.WriteInt32(8, dest);
    break;
    case (Acme.Protoes.Lobby_LobbyPattern)9:
    ProtoBuf.ProtoWriter.WriteInt32(9, dest);
    break;
    default:
    ProtoBuf.ProtoWriter.ThrowEnumException(dest, v2);
    break;
    }

    int int32Value3 = instance.MapId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value3, dest);

    string strValue4 = instance.DeskName;
    if (strValue4 != null) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(strValue4, dest);
    }
    // Field 6 is not emitted; numbering goes from 5 straight to 7.
    int int32Value5 = instance.CurSeaterNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value5, dest);

    string strValue7 = instance.DeskOwnerPlayerId;
    if (strValue7 != null) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(strValue7, dest);
    }
    int int32Value8 = instance.DeskOwnerHeadId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value8, dest);

    string strValue9 = instance.DeskOwnerName;
    if (strValue9 != null) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(strValue9, dest);
    }
    int int32Value10 = instance.MaxTurnCnt;
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value10, dest);

    bool boolValue11 = instance.AllowSameCha;
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteBoolean(boolValue11, dest);

    string strValue12 = instance.Memo;
    if (strValue12 != null) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(strValue12, dest);
    }
    string strValue13 = instance.Pwd;
    if (strValue13 != null) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(strValue13, dest);
    }
    // MaxSeaterNum is written here even when 0, whereas the option writer omits a zero value.
    int int32Value14 = instance.MaxSeaterNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(int32Value14, dest);

    // IsFighting is always written, false included.
    bool boolValue15 = instance.IsFighting;
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteBoolean(boolValue15, dest);

    // JJDeskStartTime is a signed 64-bit varint; its header, (22 << 3) | 0 = 176, takes two bytes,
    // and any negative value takes ten.
    long int64Value22 = instance.JJDeskStartTime;
    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt64(int64Value22, dest);

    // IsFair is the only non-string field of this type that is omitted, and only when false; every
    // other non-string field here is always written.
    bool boolValue23 = instance.IsFair;
    if(boolValue23)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteBoolean(boolValue23, dest);
    }
    // Any extension data held by the instance is appended after field 23.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
  }
}
