/*
 * Converts store, time-reference and user response messages to and from the protobuf wire format
 * through static Write and Read overloads, chosen by C# overload resolution on the message's
 * static type. A Write emits scalar fields unconditionally and skips null references. It wraps
 * child messages in length-delimited sub-items, then appends any unknown fields kept from an
 * earlier read. A Read loops over field headers until the reader returns 0, dispatches on the
 * field number, and stores unrecognised fields as extension data so a later Write can emit them
 * again. Every Read creates its target lazily, so a caller may pass null or an existing instance
 * to merge into, and never gets null back.
 */
namespace Acme.Client {
    
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Builds or fills a SC_Store_GetCommonGoodsList from the reader's current message.
        /// ReadFieldHeader returns 0 at the end of the data or at the end of the sub-item the
        /// caller opened, which ends the loop. Fields may arrive in any order; each branch ends
        /// with continue so the next header is fetched.
        /// </summary>
        private static Acme.Protoes.SC_Store_GetCommonGoodsList Read(Acme.Protoes.SC_Store_GetCommonGoodsList message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                int number;
                // Field 1 is ErrCode as a varint int32; the value is assigned, not accumulated, so
                // a later field 1 overwrites an earlier one.
                if ((field == 1)) {
                    // The instance is created only once a field actually arrives. NoteObject
                    // registers the new object with the reader right after construction, before
                    // any of its fields are filled.
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetCommonGoodsList created = new Acme.Protoes.SC_Store_GetCommonGoodsList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.ErrCode = number;
                    continue;
                }
                // Field 2 is the repeated GoodsList; every entry is a length-delimited
                // Store_GoodsData.
                if ((field == 2)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetCommonGoodsList created = new Acme.Protoes.SC_Store_GetCommonGoodsList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Entries are appended to the list the message already holds, so reading into
                    // a message whose GoodsList is set extends that list rather than replacing it.
                    System.Collections.Generic.List<Acme.Protoes.Store_GoodsData> list = message.GoodsList;
                    if ((list == null)) {
                        list = new System.Collections.Generic.List<Acme.Protoes.Store_GoodsData>();
                    }
                    // The field number is remembered so TryReadFieldHeader consumes only
                    // consecutive headers with this same number; a header for any other field is
                    // left for the outer loop. Example: headers 2, 2, 2, 1 read three entries here
                    // and hand field 1 back to the outer while.
                    number = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Acme.Protoes.Store_GoodsData> target = list;
                        // StartSubItem reads the entry's length prefix and bounds the reader to
                        // it, which is why the nested Read stops at the entry's end. It must be
                        // paired with EndSubItem using the same token before the next header is
                        // read.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a separate Store_GoodsData for
                        // every entry instead of merging successive entries into one object.
                        Acme.Protoes.Store_GoodsData item = Read((Acme.Protoes.Store_GoodsData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                }
                // Any field number not handled above falls through to here, creating the message
                // first if no known field came before it.
                if (((object)message == null)) {
                    Acme.Protoes.SC_Store_GetCommonGoodsList created = new Acme.Protoes.SC_Store_GetCommonGoodsList();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // AppendExtensionData stores the unknown field on the message, so a later Write of
                // this message emits it again through its own AppendExtensionData call.
                reader.AppendExtensionData(message);
            }
            // Reached when no field at all was read, as with a zero-length sub-message; the caller
            // then receives a default instance instead of null.
            if (((object)message == null)) {
                Acme.Protoes.SC_Store_GetCommonGoodsList created = new Acme.Protoes.SC_Store_GetCommonGoodsList();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// Writes SC_Store_GetGoodsData as field 1 ErrCode and, when present, field 2 GoodsData as
        /// a nested message, followed by any retained unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Store_GetGoodsData message, ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted; a derived instance is rejected through
            // ThrowUnexpectedSubtype, since this method writes only the fields declared on
            // SC_Store_GetGoodsData.
            if ((message.GetType() != typeof(Acme.Protoes.SC_Store_GetGoodsData))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Store_GetGoodsData), message.GetType());
            }
            // ErrCode is written even when it is 0. Its header is (1 << 3) | 0 = 8, so an ErrCode
            // of 0 costs two bytes, 8 then 0.
            int errCode = message.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            Acme.Protoes.Store_GoodsData goodsData = message.GoodsData;
            // A null GoodsData writes nothing, so the reader sees no field 2 and leaves its own
            // GoodsData as it was.
            if ((goodsData == null)) {
            }
            else {
                // WireType.String marks a length-delimited field, giving header (2 << 3) | 2 = 18.
                // StartSubItem opens the block, the nested Write emits the child's bytes, and
                // EndSubItem closes the block with its length, so these three calls must stay in
                // this order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(goodsData, writer);
                Write(goodsData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields captured by an earlier Read are emitted last, after all known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Reads SC_Store_GetGoodsData. Field 1 sets ErrCode and field 2 is read into the nested
        /// GoodsData.
        /// </summary>
        private static Acme.Protoes.SC_Store_GetGoodsData Read(Acme.Protoes.SC_Store_GetGoodsData message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetGoodsData created = new Acme.Protoes.SC_Store_GetGoodsData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int errCode = reader.ReadInt32();
                    message.ErrCode = errCode;
                    continue;
                }
                if ((field == 2)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetGoodsData created = new Acme.Protoes.SC_Store_GetGoodsData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The current GoodsData is handed to the nested Read, so a repeated field 2 is
                    // read into the same object rather than discarding what came before.
                    Acme.Protoes.Store_GoodsData existing = message.GoodsData;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Acme.Protoes.Store_GoodsData readValue = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    Acme.Protoes.Store_GoodsData goodsData = readValue;
                    // The null test keeps an existing GoodsData from being overwritten with null.
                    if ((goodsData != null)) {
                        message.GoodsData = goodsData;
                    }
                    continue;
                }
                if (((object)message == null)) {
                    Acme.Protoes.SC_Store_GetGoodsData created = new Acme.Protoes.SC_Store_GetGoodsData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (((object)message == null)) {
                Acme.Protoes.SC_Store_GetGoodsData created = new Acme.Protoes.SC_Store_GetGoodsData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// Writes SC_Store_GetOrderId as fields 1 ErrCode, 3 OrderId, 4 Extension and 5 GoodsData.
        /// No field 2 is written, and the matching Read has no field 2 branch either.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Store_GetOrderId message, ProtoBuf.ProtoWriter writer) {
            if ((message.GetType() != typeof(Acme.Protoes.SC_Store_GetOrderId))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Store_GetOrderId), message.GetType());
            }
            int errCode = message.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            // OrderId goes out as a 64-bit varint under header (3 << 3) | 0 = 24, even when it is
            // 0.
            long orderId = message.OrderId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(orderId, writer);
            string extension = message.Extension;
            // A null Extension is omitted, but an empty string is still written, as header (4 <<
            // 3) | 2 = 34 followed by a zero length byte.
            if ((extension == null)) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(extension, writer);
            }
            Acme.Protoes.Store_GoodsData goodsData = message.GoodsData;
            if ((goodsData == null)) {
            }
            else {
                // Field 5 gets header (5 << 3) | 2 = 42. The nested block uses the same
                // StartSubItem, Write, EndSubItem order as the other writers.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(goodsData, writer);
                Write(goodsData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Reads SC_Store_GetOrderId. Because there is no branch for field 2, a field 2 in the
        /// input is kept as extension data by the fallback below.
        /// </summary>
        private static Acme.Protoes.SC_Store_GetOrderId Read(Acme.Protoes.SC_Store_GetOrderId message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetOrderId created = new Acme.Protoes.SC_Store_GetOrderId();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int errCode = reader.ReadInt32();
                    message.ErrCode = errCode;
                    continue;
                }
                if ((field == 3)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetOrderId created = new Acme.Protoes.SC_Store_GetOrderId();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // OrderId is read as int64, matching the WriteInt64 in the writer above;
                    // reading it as int32 would truncate large ids.
                    long orderId = reader.ReadInt64();
                    message.OrderId = orderId;
                    continue;
                }
                if ((field == 4)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetOrderId created = new Acme.Protoes.SC_Store_GetOrderId();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A string read from the stream replaces Extension; the null test only guards
                    // the assignment.
                    string extension = reader.ReadString();
                    if ((extension != null)) {
                        message.Extension = extension;
                    }
                    continue;
                }
                if ((field == 5)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetOrderId created = new Acme.Protoes.SC_Store_GetOrderId();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Repeated occurrences of field 5 are read into the one GoodsData the message
                    // already holds, as with the other nested messages.
                    Acme.Protoes.Store_GoodsData existing = message.GoodsData;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Acme.Protoes.Store_GoodsData readValue = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    Acme.Protoes.Store_GoodsData goodsData = readValue;
                    if ((goodsData != null)) {
                        message.GoodsData = goodsData;
                    }
                    continue;
                }
                if (((object)message == null)) {
                    Acme.Protoes.SC_Store_GetOrderId created = new Acme.Protoes.SC_Store_GetOrderId();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (((object)message == null)) {
                Acme.Protoes.SC_Store_GetOrderId created = new Acme.Protoes.SC_Store_GetOrderId();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// Writes SC_Store_GetRefreshedGoodsList: scalar fields 1 and 2, then every GoodsList entry
        /// as its own field 11 and every RefreshTimeList value as its own field 12.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Store_GetRefreshedGoodsList message, ProtoBuf.ProtoWriter writer) {
            if ((message.GetType() != typeof(Acme.Protoes.SC_Store_GetRefreshedGoodsList))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Store_GetRefreshedGoodsList), message.GetType());
            }
            int errCode = message.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            // MatualRefreshTimes becomes field 2 as a varint int32, written even when 0.
            int refreshTimes = message.MatualRefreshTimes;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(refreshTimes, writer);
            System.Collections.Generic.List<Acme.Protoes.Store_GoodsData> goodsList = message.GoodsList;
            // A null list writes nothing, and so does an empty one because the loop body never
            // runs; the reader cannot tell the two apart.
            if ((goodsList == null)) {
            }
            else {
                // Every entry repeats header (11 << 3) | 2 = 90 and its own length-delimited
                // block, so three goods produce three separate field 11 entries.
                System.Collections.Generic.List<Acme.Protoes.Store_GoodsData> goods = goodsList;
                int index = 0;
                int count = goods.Count;
                for (; (index < count); index = (index + 1)) {
                    Acme.Protoes.Store_GoodsData item = goods[index];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            System.Collections.Generic.List<long> refreshTimeList = message.RefreshTimeList;
            if ((refreshTimeList == null)) {
            }
            else {
                // Times are written unpacked, with header (12 << 3) | 0 = 96 before each varint,
                // so two times cost two headers.
                System.Collections.Generic.List<long> times = refreshTimeList;
                int index = 0;
                int count = times.Count;
                for (; (index < count); index = (index + 1)) {
                    long time = times[index];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt64(time, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Reads SC_Store_GetRefreshedGoodsList. The shared local number holds a scalar value in
        /// the field 1 and 2 branches and a field number in the list branches.
        /// </summary>
        private static Acme.Protoes.SC_Store_GetRefreshedGoodsList Read(Acme.Protoes.SC_Store_GetRefreshedGoodsList message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                int number;
                if ((field == 1)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetRefreshedGoodsList created = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.ErrCode = number;
                    continue;
                }
                if ((field == 2)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetRefreshedGoodsList created = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.MatualRefreshTimes = number;
                    continue;
                }
                if ((field == 11)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetRefreshedGoodsList created = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Goods are appended to the GoodsList the message already holds, as in the
                    // other list readers.
                    System.Collections.Generic.List<Acme.Protoes.Store_GoodsData> list = message.GoodsList;
                    if ((list == null)) {
                        list = new System.Collections.Generic.List<Acme.Protoes.Store_GoodsData>();
                    }
                    // Headers 11, 11, 12 read two goods here and leave field 12 to the outer loop.
                    number = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Acme.Protoes.Store_GoodsData> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        Acme.Protoes.Store_GoodsData item = Read((Acme.Protoes.Store_GoodsData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                }
                if ((field == 12)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_GetRefreshedGoodsList created = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Times are appended to the RefreshTimeList the message already holds.
                    System.Collections.Generic.List<long> times = message.RefreshTimeList;
                    if ((times == null)) {
                        times = new System.Collections.Generic.List<long>();
                    }
                    // Both encodings of a repeated int64 are accepted. A Variant wire type means
                    // one value per header, which is what Write emits. A String wire type means a
                    // packed block of varints behind a single length prefix.
                    if ((reader.WireType != ProtoBuf.WireType.String)) {
                        // Consecutive field 12 headers are consumed here. Example: headers 12, 12,
                        // 11 read two times and leave field 11 to the outer loop.
                        number = reader.FieldNumber;
                        do {
                            long time = reader.ReadInt64();
                            times.Add(time);
                        }
                        while (reader.TryReadFieldHeader(number));
                    }
                    else {
                        // In the packed form the length prefix bounds the block, and HasSubValue
                        // reports whether another varint remains before its end. A 3-byte block
                        // holding 1, 2 and 3 yields three values, one byte each.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        for (
                        ; ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader); ) {
                            long time = reader.ReadInt64();
                            times.Add(time);
                        }
                        // Closing the packed block lets reading resume at the outer message's next
                        // header.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                }
                if (((object)message == null)) {
                    Acme.Protoes.SC_Store_GetRefreshedGoodsList created = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (((object)message == null)) {
                Acme.Protoes.SC_Store_GetRefreshedGoodsList created = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// Writes SC_Store_MatualRefresh, which carries only ErrCode in field 1 plus any retained
        /// unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Store_MatualRefresh message, ProtoBuf.ProtoWriter writer) {
            if ((message.GetType() != typeof(Acme.Protoes.SC_Store_MatualRefresh))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Store_MatualRefresh), message.GetType());
            }
            int errCode = message.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Reads SC_Store_MatualRefresh. Every field other than 1 is kept as extension data.
        /// </summary>
        private static Acme.Protoes.SC_Store_MatualRefresh Read(Acme.Protoes.SC_Store_MatualRefresh message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_MatualRefresh created = new Acme.Protoes.SC_Store_MatualRefresh();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int errCode = reader.ReadInt32();
                    message.ErrCode = errCode;
                    continue;
                }
                if (((object)message == null)) {
                    Acme.Protoes.SC_Store_MatualRefresh created = new Acme.Protoes.SC_Store_MatualRefresh();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (((object)message == null)) {
                Acme.Protoes.SC_Store_MatualRefresh created = new Acme.Protoes.SC_Store_MatualRefresh();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// Writes SC_Store_PaySucc with OrderId as an int64 varint in field 1 and GoodsId as an
        /// int32 varint in field 2. Both are written even when 0, and this message has no ErrCode.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Store_PaySucc message, ProtoBuf.ProtoWriter writer) {
            if ((message.GetType() != typeof(Acme.Protoes.SC_Store_PaySucc))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Store_PaySucc), message.GetType());
            }
            long orderId = message.OrderId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(orderId, writer);
            int goodsId = message.GoodsId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(goodsId, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Reads SC_Store_PaySucc. Field numbers and value widths must stay matched with the writer
        /// above: field 1 is read as int64 and field 2 as int32.
        /// </summary>
        private static Acme.Protoes.SC_Store_PaySucc Read(Acme.Protoes.SC_Store_PaySucc message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_PaySucc created = new Acme.Protoes.SC_Store_PaySucc();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    long orderId = reader.ReadInt64();
                    message.OrderId = orderId;
                    continue;
                }
                if ((field == 2)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_Store_PaySucc created = new Acme.Protoes.SC_Store_PaySucc();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int goodsId = reader.ReadInt32();
                    message.GoodsId = goodsId;
                    continue;
                }
                if (((object)message == null)) {
                    Acme.Protoes.SC_Store_PaySucc created = new Acme.Protoes.SC_Store_PaySucc();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (((object)message == null)) {
                Acme.Protoes.SC_Store_PaySucc created = new Acme.Protoes.SC_Store_PaySucc();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// Writes SC_TimeRef_GetTimeRefElem: ErrCode in field 1 and, when not null, ElemData as a
        /// nested TimeRef_TimeRefElemData in field 2 with header 18.
        /// </summary>
        private static void Write(Acme.Protoes.SC_TimeRef_GetTimeRefElem message, ProtoBuf.ProtoWriter writer) {
            if ((message.GetType() != typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElem))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElem), message.GetType());
            }
            int errCode = message.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            Acme.Protoes.TimeRef_TimeRefElemData elemData = message.ElemData;
            if ((elemData == null)) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elemData, writer);
                Write(elemData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Reads SC_TimeRef_GetTimeRefElem with the same lazy creation and extension fallback as
        /// the other readers.
        /// </summary>
        private static Acme.Protoes.SC_TimeRef_GetTimeRefElem Read(Acme.Protoes.SC_TimeRef_GetTimeRefElem message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_TimeRef_GetTimeRefElem created = new Acme.Protoes.SC_TimeRef_GetTimeRefElem();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int errCode = reader.ReadInt32();
                    message.ErrCode = errCode;
                    continue;
                }
                if ((field == 2)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_TimeRef_GetTimeRefElem created = new Acme.Protoes.SC_TimeRef_GetTimeRefElem();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The existing ElemData is passed to the nested Read, so a repeated field 2 is
                    // read into the same object. A null result leaves ElemData unchanged.
                    Acme.Protoes.TimeRef_TimeRefElemData existing = message.ElemData;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Acme.Protoes.TimeRef_TimeRefElemData readValue = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    Acme.Protoes.TimeRef_TimeRefElemData elemData = readValue;
                    if ((elemData != null)) {
                        message.ElemData = elemData;
                    }
                    continue;
                }
                if (((object)message == null)) {
                    Acme.Protoes.SC_TimeRef_GetTimeRefElem created = new Acme.Protoes.SC_TimeRef_GetTimeRefElem();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (((object)message == null)) {
                Acme.Protoes.SC_TimeRef_GetTimeRefElem created = new Acme.Protoes.SC_TimeRef_GetTimeRefElem();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// Writes SC_TimeRef_GetTimeRefElemList, whose only known field is the repeated ElemData in
        /// field 1. Here the ElemData property is a list, not a single object, and the message has
        /// no ErrCode.
        /// </summary>
        private static void Write(Acme.Protoes.SC_TimeRef_GetTimeRefElemList message, ProtoBuf.ProtoWriter writer) {
            if ((message.GetType() != typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElemList))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElemList), message.GetType());
            }
            System.Collections.Generic.List<Acme.Protoes.TimeRef_TimeRefElemData> elemList = message.ElemData;
            if ((elemList == null)) {
            }
            else {
                System.Collections.Generic.List<Acme.Protoes.TimeRef_TimeRefElemData> elems = elemList;
                int index = 0;
                int count = elems.Count;
                for (; (index < count); index = (index + 1)) {
                    Acme.Protoes.TimeRef_TimeRefElemData item = elems[index];
                    // Header (1 << 3) | 2 = 10 precedes every entry, followed by that entry's
                    // length-delimited block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Reads SC_TimeRef_GetTimeRefElemList. Field 1 entries are gathered into ElemData and any
        /// other field becomes extension data.
        /// </summary>
        private static Acme.Protoes.SC_TimeRef_GetTimeRefElemList Read(Acme.Protoes.SC_TimeRef_GetTimeRefElemList message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_TimeRef_GetTimeRefElemList created = new Acme.Protoes.SC_TimeRef_GetTimeRefElemList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Entries are appended to the ElemData list the message already holds.
                    System.Collections.Generic.List<Acme.Protoes.TimeRef_TimeRefElemData> list = message.ElemData;
                    if ((list == null)) {
                        list = new System.Collections.Generic.List<Acme.Protoes.TimeRef_TimeRefElemData>();
                    }
                    // Headers 1, 1, 1 read three entries in this inner loop before control returns
                    // to the outer one.
                    int number = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Acme.Protoes.TimeRef_TimeRefElemData> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Every entry is read into a new TimeRef_TimeRefElemData, because null is
                        // passed as the target.
                        Acme.Protoes.TimeRef_TimeRefElemData item = Read((Acme.Protoes.TimeRef_TimeRefElemData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                }
                if (((object)message == null)) {
                    Acme.Protoes.SC_TimeRef_GetTimeRefElemList created = new Acme.Protoes.SC_TimeRef_GetTimeRefElemList();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (((object)message == null)) {
                Acme.Protoes.SC_TimeRef_GetTimeRefElemList created = new Acme.Protoes.SC_TimeRef_GetTimeRefElemList();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// Writes SC_User_ValidateToken: ErrCode in field 1, every PlayerInfoList entry as its own
        /// field 2, and RecommondNickName in field 3.
        /// </summary>
        private static void Write(Acme.Protoes.SC_User_ValidateToken message, ProtoBuf.ProtoWriter writer) {
            if ((message.GetType() != typeof(Acme.Protoes.SC_User_ValidateToken))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_User_ValidateToken), message.GetType());
            }
            int errCode = message.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            System.Collections.Generic.List<Acme.Protoes.User_PlayerInfo> playerInfoList = message.PlayerInfoList;
            if ((playerInfoList == null)) {
            }
            else {
                System.Collections.Generic.List<Acme.Protoes.User_PlayerInfo> players = playerInfoList;
                int index = 0;
                int count = players.Count;
                for (; (index < count); index = (index + 1)) {
                    Acme.Protoes.User_PlayerInfo item = players[index];
                    // Every player entry repeats header 18 with its own length-delimited block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            string nickName = message.RecommondNickName;
            if ((nickName == null)) {
            }
            else {
                // Unlike Extension in SC_Store_GetOrderId, an empty nickname is skipped just like
                // null. On reading, the receiving instance keeps whatever RecommondNickName it
                // already had.
                if ((nickName != "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(nickName, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Reads SC_User_ValidateToken. Field 1 sets ErrCode, field 2 entries are gathered into
        /// PlayerInfoList, and field 3 sets RecommondNickName.
        /// </summary>
        private static Acme.Protoes.SC_User_ValidateToken Read(Acme.Protoes.SC_User_ValidateToken message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                int number;
                if ((field == 1)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_User_ValidateToken created = new Acme.Protoes.SC_User_ValidateToken();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.ErrCode = number;
                    continue;
                }
                if ((field == 2)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_User_ValidateToken created = new Acme.Protoes.SC_User_ValidateToken();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Players are appended to the PlayerInfoList the message already holds.
                    System.Collections.Generic.List<Acme.Protoes.User_PlayerInfo> list = message.PlayerInfoList;
                    if ((list == null)) {
                        list = new System.Collections.Generic.List<Acme.Protoes.User_PlayerInfo>();
                    }
                    // Only consecutive field 2 headers stay in this inner loop; a field 3 that
                    // follows ends it and is handled by the outer while.
                    number = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Acme.Protoes.User_PlayerInfo> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Every player is read into a new User_PlayerInfo, because null is passed
                        // as the target.
                        Acme.Protoes.User_PlayerInfo item = Read((Acme.Protoes.User_PlayerInfo)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                }
                if ((field == 3)) {
                    if (((object)message == null)) {
                        Acme.Protoes.SC_User_ValidateToken created = new Acme.Protoes.SC_User_ValidateToken();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The nickname read here overwrites any earlier value. An empty string on the
                    // wire would still be assigned, although the writer above never emits one.
                    string nickName = reader.ReadString();
                    if ((nickName != null)) {
                        message.RecommondNickName = nickName;
                    }
                    continue;
                }
                if (((object)message == null)) {
                    Acme.Protoes.SC_User_ValidateToken created = new Acme.Protoes.SC_User_ValidateToken();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // With no fields in the input, this returns a new SC_User_ValidateToken with default
            // values, so callers never receive null.
            if (((object)message == null)) {
                Acme.Protoes.SC_User_ValidateToken created = new Acme.Protoes.SC_User_ValidateToken();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
    }
}
