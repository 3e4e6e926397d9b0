/*
 * Serializes and deserializes a set of message types by hand with protobuf-net, inside one partial
 * TypeModel subclass that has one Write and one Read overload per message type, chosen by the
 * static parameter type. Each Write first rejects any runtime subtype, then emits the known fields
 * as a tag plus a value in field-number order, and ends by re-emitting stored unknown fields
 * through AppendExtensionData. Each Read loops over field headers until the reader reports zero.
 * It creates the target lazily and registers it with NoteObject before the first field is stored,
 * assigns the recognized fields, and hands every other field to AppendExtensionData so that a
 * later Write sends it back out. After the loop each Read creates an instance if none exists yet,
 * so an empty payload still yields an object rather than null. A nested message is framed by a
 * StartSubItem and EndSubItem token pair around a call to the matching overload.
 */
namespace Acme.Client
{
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    
    public sealed partial class PbSerializer : TypeModel
    {
        
        /// <summary>
        /// Merges field 1 into value as League through ReadInt32. When the caller passes an
        /// existing instance, its fields are updated in place; when it passes null, a new instance
        /// is built. If field 1 appears twice, the second assignment overwrites the first, so the
        /// last occurrence wins. Example: the bytes 08 07 set League to 7, and the next header read
        /// returns 0, which ends the loop.
        /// </summary>
        private static Acme.Protoes.CS_Hometown_SetLeague Read(Acme.Protoes.CS_Hometown_SetLeague value, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, and that is the
            // only exit from this loop. Any positive result is the field number of the next field.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 1))
                {
                    // The instance is created only once a field actually arrives. NoteObject runs
                    // before any property is assigned, so the reader has the object registered
                    // while it is being filled.
                    if ((value == null))
                    {
                        Acme.Protoes.CS_Hometown_SetLeague obj = new Acme.Protoes.CS_Hometown_SetLeague();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    // ReadInt32 decodes the varint payload; a value that was written sign-extended
                    // for a negative number comes back negative.
                    int val = reader.ReadInt32();
                    value.League = val;
                    continue;
                }
                // Every field number other than 1 falls through to here. AppendExtensionData
                // consumes the payload and keeps it on value, which is why value has to exist
                // first.
                if ((value == null))
                {
                    Acme.Protoes.CS_Hometown_SetLeague obj = new Acme.Protoes.CS_Hometown_SetLeague();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            // Reached when the stream held no fields at all. A zero-length message still decodes
            // to a default instance and never to null.
            if ((value == null))
            {
                Acme.Protoes.CS_Hometown_SetLeague obj = new Acme.Protoes.CS_Hometown_SetLeague();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// This message has no known fields, so the output consists only of the unknown fields that
        /// an earlier Read stored on the instance.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Hometown_SettlePaiQian value, ProtoBuf.ProtoWriter writer)
        {
            // The exact-type check makes a derived class fail with an exception instead of being
            // written as its base type with its extra members dropped. value must be non-null,
            // because GetType is called on it.
            if ((value.GetType() != typeof(Acme.Protoes.CS_Hometown_SettlePaiQian)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_SettlePaiQian), value.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Every field number goes to extension data, because this message declares none. A round
        /// trip through Read and then Write therefore keeps fields that this code does not
        /// interpret.
        /// </summary>
        private static Acme.Protoes.CS_Hometown_SettlePaiQian Read(Acme.Protoes.CS_Hometown_SettlePaiQian value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((value == null))
                {
                    Acme.Protoes.CS_Hometown_SettlePaiQian obj = new Acme.Protoes.CS_Hometown_SettlePaiQian();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_Hometown_SettlePaiQian obj = new Acme.Protoes.CS_Hometown_SettlePaiQian();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Writes AreaId as field 1 and IsUseDiamond as field 2, both as varints and without
        /// skipping defaults, so 0 and false are always sent. Example: AreaId 3 and IsUseDiamond
        /// true encode as 08 03 10 01, followed by any extension data.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Hometown_UpgradeBuilding value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_Hometown_UpgradeBuilding)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Hometown_UpgradeBuilding), value.GetType());
            }
            int num0 = value.AreaId;
            // The header packs the field number and wire type into one varint, (1 << 3) | 0, which
            // is the byte 08. Read compares only the field number.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num0, writer);
            bool flag0 = value.IsUseDiamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // A bool travels as the varint 0 or 1. The tag for field 2 with the Variant wire type
            // is (2 << 3) | 0, the byte 10.
            ProtoBuf.ProtoWriter.WriteBoolean(flag0, writer);
            // Extension data goes last, after the known fields, so unknown fields picked up by a
            // previous Read are echoed back unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Accepts the two fields in any order, as protobuf allows. A property whose field is
        /// absent is left untouched, so a newly built instance keeps its constructor defaults for
        /// any missing field.
        /// </summary>
        private static Acme.Protoes.CS_Hometown_UpgradeBuilding Read(Acme.Protoes.CS_Hometown_UpgradeBuilding value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 1))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_Hometown_UpgradeBuilding obj = new Acme.Protoes.CS_Hometown_UpgradeBuilding();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    int val = reader.ReadInt32();
                    value.AreaId = val;
                    continue;
                }
                if ((num == 2))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_Hometown_UpgradeBuilding obj = new Acme.Protoes.CS_Hometown_UpgradeBuilding();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    // ReadBoolean decodes the 0 or 1 varint that the matching Write emits for
                    // field 2.
                    bool val = reader.ReadBoolean();
                    value.IsUseDiamond = val;
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_Hometown_UpgradeBuilding obj = new Acme.Protoes.CS_Hometown_UpgradeBuilding();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_Hometown_UpgradeBuilding obj = new Acme.Protoes.CS_Hometown_UpgradeBuilding();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Field-less request: after the type check, only the stored extension data is written.
        /// </summary>
        private static void Write(Acme.Protoes.CS_InvitePlayer_GetData value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_InvitePlayer_GetData)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_InvitePlayer_GetData), value.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Sends every field to extension data and returns a non-null instance even when the input
        /// is empty.
        /// </summary>
        private static Acme.Protoes.CS_InvitePlayer_GetData Read(Acme.Protoes.CS_InvitePlayer_GetData value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((value == null))
                {
                    Acme.Protoes.CS_InvitePlayer_GetData obj = new Acme.Protoes.CS_InvitePlayer_GetData();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_InvitePlayer_GetData obj = new Acme.Protoes.CS_InvitePlayer_GetData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Field 1 is the string TarPlayerId, written length-delimited and omitted entirely when
        /// null. Field 2, BoxIndex, is always written. Example: TarPlayerId "ab" and BoxIndex 5
        /// give 0A 02 61 62 10 05, where 0A is (1 &lt;&lt; 3) | 2 and 02 is the byte length.
        /// </summary>
        private static void Write(Acme.Protoes.CS_InvitePlayer_PickAward value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_InvitePlayer_PickAward)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_InvitePlayer_PickAward), value.GetType());
            }
            string num0 = value.TarPlayerId;
            // Null means the field is absent on the wire. An empty string is not null, so it is
            // still written, as the zero-length field 0A 00.
            if ((num0 != null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(num0, writer);
            }
            int num1 = value.BoxIndex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // WriteInt32 sends a negative number as a sign-extended ten-byte varint, so a negative
            // BoxIndex costs ten bytes plus the tag, while 0 to 127 cost one byte.
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Mirrors the Write. Field 1 becomes TarPlayerId, field 2 becomes BoxIndex, and anything
        /// else is kept as extension data.
        /// </summary>
        private static Acme.Protoes.CS_InvitePlayer_PickAward Read(Acme.Protoes.CS_InvitePlayer_PickAward value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 1))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_InvitePlayer_PickAward obj = new Acme.Protoes.CS_InvitePlayer_PickAward();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    string val = reader.ReadString();
                    // Because of the null guard, a null result never clears a TarPlayerId already
                    // held by value; only an actual string replaces it.
                    if ((val != null))
                    {
                        value.TarPlayerId = val;
                    }
                    continue;
                }
                if ((num == 2))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_InvitePlayer_PickAward obj = new Acme.Protoes.CS_InvitePlayer_PickAward();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    int val = reader.ReadInt32();
                    value.BoxIndex = val;
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_InvitePlayer_PickAward obj = new Acme.Protoes.CS_InvitePlayer_PickAward();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_InvitePlayer_PickAward obj = new Acme.Protoes.CS_InvitePlayer_PickAward();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Sends InviteCode as length-delimited field 1 when it is non-null. Otherwise only the
        /// extension data is written.
        /// </summary>
        private static void Write(Acme.Protoes.CS_InvitePlayer_UseInviteCode value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_InvitePlayer_UseInviteCode)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_InvitePlayer_UseInviteCode), value.GetType());
            }
            string num0 = value.InviteCode;
            if ((num0 != null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(num0, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 becomes InviteCode, and every other field is kept as extension data for the next
        /// Write.
        /// </summary>
        private static Acme.Protoes.CS_InvitePlayer_UseInviteCode Read(Acme.Protoes.CS_InvitePlayer_UseInviteCode value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 1))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_InvitePlayer_UseInviteCode obj = new Acme.Protoes.CS_InvitePlayer_UseInviteCode();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    string val = reader.ReadString();
                    if ((val != null))
                    {
                        value.InviteCode = val;
                    }
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_InvitePlayer_UseInviteCode obj = new Acme.Protoes.CS_InvitePlayer_UseInviteCode();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_InvitePlayer_UseInviteCode obj = new Acme.Protoes.CS_InvitePlayer_UseInviteCode();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Field-less request: the type check is followed only by any stored extension data.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Item_GetAllItems value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_Item_GetAllItems)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Item_GetAllItems), value.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every field is kept as extension data, and an instance is always returned.
        /// </summary>
        private static Acme.Protoes.CS_Item_GetAllItems Read(Acme.Protoes.CS_Item_GetAllItems value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((value == null))
                {
                    Acme.Protoes.CS_Item_GetAllItems obj = new Acme.Protoes.CS_Item_GetAllItems();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_Item_GetAllItems obj = new Acme.Protoes.CS_Item_GetAllItems();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Eid is sent as a 64-bit varint under field number 2, not 1, and the Read below looks for
        /// that same number, so both sides must change together. Example: Eid 300 encodes as 10 AC
        /// 02. The tag (2 &lt;&lt; 3) | 0 is 10. Then the low seven bits of 300 with the
        /// continuation bit set give AC, and 300 &gt;&gt; 7 gives 02.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Item_GetItem value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_Item_GetItem)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Item_GetItem), value.GetType());
            }
            long num0 = value.Eid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num0, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// A field 1 arriving here is not Eid. It falls through to the extension-data branch and is
        /// kept, not assigned.
        /// </summary>
        private static Acme.Protoes.CS_Item_GetItem Read(Acme.Protoes.CS_Item_GetItem value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 2))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_Item_GetItem obj = new Acme.Protoes.CS_Item_GetItem();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    // ReadInt64 matches the WriteInt64 on the writing side. Reading this field as
                    // an int32 would not hold values beyond 32 bits.
                    long val = reader.ReadInt64();
                    value.Eid = val;
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_Item_GetItem obj = new Acme.Protoes.CS_Item_GetItem();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_Item_GetItem obj = new Acme.Protoes.CS_Item_GetItem();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// As in GetItem, the only known field, ItemType, sits at field number 2. It is always
        /// written, including when it is 0, which encodes as 10 00.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Item_GetItemsByType value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_Item_GetItemsByType)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Item_GetItemsByType), value.GetType());
            }
            int num0 = value.ItemType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num0, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 2 becomes ItemType. Field 1 and any other number go to extension data.
        /// </summary>
        private static Acme.Protoes.CS_Item_GetItemsByType Read(Acme.Protoes.CS_Item_GetItemsByType value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 2))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_Item_GetItemsByType obj = new Acme.Protoes.CS_Item_GetItemsByType();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    int val = reader.ReadInt32();
                    value.ItemType = val;
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_Item_GetItemsByType obj = new Acme.Protoes.CS_Item_GetItemsByType();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_Item_GetItemsByType obj = new Acme.Protoes.CS_Item_GetItemsByType();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// EidCnt is an EC sub-message written as length-delimited field 1. The whole field, header
        /// included, is omitted when EidCnt is null.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Item_SellItem value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_Item_SellItem)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Item_SellItem), value.GetType());
            }
            Acme.Protoes.EC num0 = value.EidCnt;
            if ((num0 != null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed frame and returns a token. The EC overload
                // of Write fills in the body, and EndSubItem with the same token closes the frame
                // and settles its length. The three calls must stay paired and in this order,
                // otherwise the length prefix does not match the bytes that follow.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(num0, writer);
                Write(num0, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 is decoded as a nested EC message inside its own frame. Other fields become
        /// extension data.
        /// </summary>
        private static Acme.Protoes.CS_Item_SellItem Read(Acme.Protoes.CS_Item_SellItem value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 1))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_Item_SellItem obj = new Acme.Protoes.CS_Item_SellItem();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    // The current EidCnt, which may be null, is passed to the EC Read, so an
                    // existing sub-object is merged into rather than replaced. A second field 1
                    // therefore adds to the first one instead of discarding it.
                    Acme.Protoes.EC subItem = value.EidCnt;
                    // StartSubItem limits the reader to the sub-message's length. As a result, the
                    // nested Read's field loop hits its zero header at the frame boundary instead
                    // of running on into the outer message's fields.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Acme.Protoes.EC val = Read(subItem, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is assigned, so the earlier EidCnt stays in place if
                    // the nested Read returns null.
                    if ((val != null))
                    {
                        value.EidCnt = val;
                    }
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_Item_SellItem obj = new Acme.Protoes.CS_Item_SellItem();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_Item_SellItem obj = new Acme.Protoes.CS_Item_SellItem();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Eid, field 1, is always written as a 64-bit varint. Arg, field 2, is skipped when it is
        /// null or empty, so an empty Arg and a null Arg look the same on the wire.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Item_UseItem value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_Item_UseItem)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Item_UseItem), value.GetType());
            }
            long num0 = value.Eid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num0, writer);
            string num1 = value.Arg;
            // Unlike the other string fields in this file, Arg treats the empty string as absent
            // too. After a round trip, Read never assigns Arg, and Arg keeps whatever the instance
            // already held.
            if (((num1 != null) 
                        && (num1 != "")))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(num1, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 is read as Eid with ReadInt64, and field 2 as Arg, guarded against null. Any
        /// other field is kept as extension data.
        /// </summary>
        private static Acme.Protoes.CS_Item_UseItem Read(Acme.Protoes.CS_Item_UseItem value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 1))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_Item_UseItem obj = new Acme.Protoes.CS_Item_UseItem();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    long val = reader.ReadInt64();
                    value.Eid = val;
                    continue;
                }
                if ((num == 2))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_Item_UseItem obj = new Acme.Protoes.CS_Item_UseItem();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    string val = reader.ReadString();
                    if ((val != null))
                    {
                        value.Arg = val;
                    }
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_Item_UseItem obj = new Acme.Protoes.CS_Item_UseItem();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_Item_UseItem obj = new Acme.Protoes.CS_Item_UseItem();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Field-less request: only the type check and any stored extension data.
        /// </summary>
        private static void Write(Acme.Protoes.CS_JuBaoPen_GetData value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_JuBaoPen_GetData)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_JuBaoPen_GetData), value.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Every field goes to extension data, and a non-null instance is returned even for empty
        /// input.
        /// </summary>
        private static Acme.Protoes.CS_JuBaoPen_GetData Read(Acme.Protoes.CS_JuBaoPen_GetData value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((value == null))
                {
                    Acme.Protoes.CS_JuBaoPen_GetData obj = new Acme.Protoes.CS_JuBaoPen_GetData();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_JuBaoPen_GetData obj = new Acme.Protoes.CS_JuBaoPen_GetData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Id, field 1, is always written as an int32 varint; Id 1 gives 08 01.
        /// </summary>
        private static void Write(Acme.Protoes.CS_JuBaoPen_PickAward value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_JuBaoPen_PickAward)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_JuBaoPen_PickAward), value.GetType());
            }
            int num0 = value.Id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num0, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 becomes Id. Other fields are retained as extension data.
        /// </summary>
        private static Acme.Protoes.CS_JuBaoPen_PickAward Read(Acme.Protoes.CS_JuBaoPen_PickAward value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 1))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_JuBaoPen_PickAward obj = new Acme.Protoes.CS_JuBaoPen_PickAward();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    int val = reader.ReadInt32();
                    value.Id = val;
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_JuBaoPen_PickAward obj = new Acme.Protoes.CS_JuBaoPen_PickAward();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_JuBaoPen_PickAward obj = new Acme.Protoes.CS_JuBaoPen_PickAward();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Writes GoodsId at field 1 and Cnt at field 2, both always. Example: GoodsId 12 and Cnt 2
        /// give 08 0C 10 02.
        /// </summary>
        private static void Write(Acme.Protoes.CS_LingHunStore_Buy value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_LingHunStore_Buy)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_LingHunStore_Buy), value.GetType());
            }
            int num0 = value.GoodsId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num0, writer);
            int num1 = value.Cnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Mirrors the Write, with field 1 becoming GoodsId and field 2 becoming Cnt.
        /// </summary>
        private static Acme.Protoes.CS_LingHunStore_Buy Read(Acme.Protoes.CS_LingHunStore_Buy value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // One val local serves both int fields. Each branch assigns it just before use, so
                // no value carries over from one field to the next.
                int val;
                if ((num == 1))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_LingHunStore_Buy obj = new Acme.Protoes.CS_LingHunStore_Buy();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    val = reader.ReadInt32();
                    value.GoodsId = val;
                    continue;
                }
                if ((num == 2))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_LingHunStore_Buy obj = new Acme.Protoes.CS_LingHunStore_Buy();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    val = reader.ReadInt32();
                    value.Cnt = val;
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_LingHunStore_Buy obj = new Acme.Protoes.CS_LingHunStore_Buy();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_LingHunStore_Buy obj = new Acme.Protoes.CS_LingHunStore_Buy();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Eid is a 64-bit varint at field 1 and Cnt a 32-bit varint at field 2, and both are
        /// always written. Example: Eid 1 and Cnt 3 give 08 01 10 03.
        /// </summary>
        private static void Write(Acme.Protoes.CS_LingHunStore_DuiHuan value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_LingHunStore_DuiHuan)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_LingHunStore_DuiHuan), value.GetType());
            }
            long num0 = value.Eid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num0, writer);
            int num1 = value.Cnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// The two fields have different widths, so field 1 is read with ReadInt64 and field 2 with
        /// ReadInt32, matching the two write calls.
        /// </summary>
        private static Acme.Protoes.CS_LingHunStore_DuiHuan Read(Acme.Protoes.CS_LingHunStore_DuiHuan value, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num == 1))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_LingHunStore_DuiHuan obj = new Acme.Protoes.CS_LingHunStore_DuiHuan();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    long val = reader.ReadInt64();
                    value.Eid = val;
                    continue;
                }
                if ((num == 2))
                {
                    if ((value == null))
                    {
                        Acme.Protoes.CS_LingHunStore_DuiHuan obj = new Acme.Protoes.CS_LingHunStore_DuiHuan();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }
                    int val = reader.ReadInt32();
                    value.Cnt = val;
                    continue;
                }
                if ((value == null))
                {
                    Acme.Protoes.CS_LingHunStore_DuiHuan obj = new Acme.Protoes.CS_LingHunStore_DuiHuan();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null))
            {
                Acme.Protoes.CS_LingHunStore_DuiHuan obj = new Acme.Protoes.CS_LingHunStore_DuiHuan();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                value = obj;
            }
            return value;
        }
        
        /// <summary>
        /// Writes GoodsId as field 1, always, followed by any stored extension data; GoodsId 0
        /// still yields 08 00.
        /// </summary>
        private static void Write(Acme.Protoes.CS_LingHunStore_GetGoodsData value, ProtoBuf.ProtoWriter writer)
        {
            if ((value.GetType() != typeof(Acme.Protoes.CS_LingHunStore_GetGoodsData)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_LingHunStore_GetGoodsData), value.GetType());
            }
            int num0 = value.GoodsId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num0, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
