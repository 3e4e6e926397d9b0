/*
 * Converts several server-to-client message types to and from the protobuf wire format, as static
 * Read and Write overloads on the partial PbSerializer type model. Each Write rejects derived
 * runtime types, then emits its fields in ascending field-number order: scalars on every call,
 * strings and lists only when non-null, and finally any stored extension data. Each Read loops
 * over field headers until the reader returns 0. It creates its target object lazily and registers
 * it with the reader, stores unknown fields as extension data, and returns a non-null object on
 * every path that does not throw. Nested and repeated messages go through the matching overload
 * for KeyVal, ShortMsg_ShortMsgData, EC or Store_GoodsData, wrapped in paired
 * StartSubItem/EndSubItem calls that bound each length-delimited sub-message.
 */
namespace Acme.Client {
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;
  
  
  public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel {
      
      /// <summary>
      /// Reads a SaveElem message into the given instance, or into a new one if null is passed, so
      /// a caller can merge wire data into an existing object. Field 1 is a varint error code and
      /// field 2 a nested KeyVal. Anything else is kept as extension data.
      /// </summary>
      private static global::Acme.Protoes.SC_RemoteStorage_SaveElem Read(global::Acme.Protoes.SC_RemoteStorage_SaveElem instance, global::ProtoBuf.ProtoReader source) {
          // ReadFieldHeader returns the next field number, or 0 when the current message or
          // sub-item is exhausted, which ends the loop.
          for (int i = source.ReadFieldHeader(); i > 0; i = source.ReadFieldHeader()) {
              switch (i) {
                  case 1:
                      // The object is built only when its first field arrives, and NoteObject
                      // registers it with the reader before any property is set. The same guard
                      // repeats in every branch because any field may come first.
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_RemoteStorage_SaveElem();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // A repeated field 1 overwrites the earlier value, so the last occurrence on
                      // the wire wins.
                      int errCode = source.ReadInt32();
                      instance.ErrCode = errCode;
                      continue;
                  case 2:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_RemoteStorage_SaveElem();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // The current Elem is handed to the nested Read so a second field 2 merges
                      // into the existing KeyVal instead of starting over.
                      global::Acme.Protoes.KeyVal elem = instance.Elem;
                      // StartSubItem consumes the length prefix and limits the reader to those
                      // bytes. The nested Read then stops at the sub-item end, and EndSubItem
                      // restores the outer limit, so the two calls must stay paired.
                      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                      global::Acme.Protoes.KeyVal readElem = Read(elem, source);
                      global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                      global::Acme.Protoes.KeyVal newElem = readElem;
                      // Elem is replaced only by a non-null result, which leaves an existing value
                      // in place if the nested Read yields null.
                      if ((newElem != null)) {
                          instance.Elem = newElem;
                      }
                      continue;
              }
              // Reached only for field numbers with no case above. Those fields are not dropped
              // but kept on the instance so they can be written back out later.
              if ((instance == null)) {
                  instance = new global::Acme.Protoes.SC_RemoteStorage_SaveElem();
                  global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // AppendExtensionData copies the current field, header and payload, into the
              // instance's extension store.
              source.AppendExtensionData(instance);
          }
          // An empty message (zero fields) never enters the switch, so the object is created here
          // to keep the result non-null.
          if ((instance == null)) {
              instance = new global::Acme.Protoes.SC_RemoteStorage_SaveElem();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          return instance;
      }
      
      /// <summary>
      /// Writes a conference short-message list: field 1 conference id, 2 newest timestamp, 3
      /// count, 4 total count, then each message as field 5. The first check throws for any
      /// subclass, since only the exact type's fields are known here.
      /// </summary>
      private static void Write(global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList instance, global::ProtoBuf.ProtoWriter dest) {
          // GetType on the instance throws if null is passed, so callers must supply a real
          // object.
          Type type = instance.GetType();
          if ((type != typeof(global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList))) {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList), type);
          }
          string conferenceId = instance.ConferenceId;
          // A null id writes nothing at all, and Read then leaves ConferenceId at whatever the
          // object already held.
          if ((conferenceId != null)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.ProtoWriter.WriteString(conferenceId, dest);
          }
          // Scalars are written even when zero. For example NewestTimestamp 0 still costs two
          // bytes: tag (2<<3)|0 = 16, then a single 0 byte.
          long newestTimestamp = instance.NewestTimestamp;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt64(newestTimestamp, dest);
          int cnt = instance.Cnt;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(cnt, dest);
          int totalCnt = instance.TotalCnt;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(totalCnt, dest);
          // A null list writes nothing. An empty list also writes nothing, so the two cannot be
          // told apart on the wire.
          System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> msgList = instance.ShortMsgDataList;
          if ((msgList != null)) {
              // The list's own enumerator walks items in list order, and Read appends them in wire
              // order, so ordering survives a round trip. Changing the list during this loop makes
              // the enumerator throw.
              System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData>.Enumerator enumerator = msgList.GetEnumerator();
              while (enumerator.MoveNext()) {
                  global::Acme.Protoes.ShortMsg_ShortMsgData item = enumerator.Current;
                  // Each item gets its own field 5 header with the length-delimited wire type. For
                  // field 5 the tag is (5<<3)|2 = 42.
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                  // StartSubItem reserves room for the length prefix, and EndSubItem fills it once
                  // the nested Write has run.
                  global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                  Write(item, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
          }
          // Unknown fields kept by Read are emitted after all known fields.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      
      /// <summary>
      /// Reads a conference short-message list, merging into the passed instance or a new one.
      /// Fields 1 to 4 are scalars or strings, field 5 repeats nested message items, and every
      /// other field number is stored as extension data.
      /// </summary>
      private static global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList Read(global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList instance, global::ProtoBuf.ProtoReader source) {
          for (int i = source.ReadFieldHeader(); i > 0; i = source.ReadFieldHeader()) {
              switch (i) {
                  case 1:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // A null result leaves the existing ConferenceId unchanged.
                      string conferenceId = source.ReadString();
                      if ((conferenceId != null)) {
                          instance.ConferenceId = conferenceId;
                      }
                      continue;
                  case 2:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      long newestTimestamp = source.ReadInt64();
                      instance.NewestTimestamp = newestTimestamp;
                      continue;
                  case 3:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      int cnt = source.ReadInt32();
                      instance.Cnt = cnt;
                      continue;
                  case 4:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      int totalCnt = source.ReadInt32();
                      instance.TotalCnt = totalCnt;
                      continue;
                  case 5:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // A non-null existing list is reused, so items from a passed-in instance or
                      // from an earlier field-5 run are kept and new items are appended after
                      // them.
                      System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> msgList = instance.ShortMsgDataList;
                      if ((msgList == null)) {
                          msgList = new System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData>();
                      }
                      // The current field number is kept so the loop below can keep consuming
                      // consecutive items of the same field.
                      int field = source.FieldNumber;
                      // One pass reads one item. TryReadFieldHeader then consumes the next header
                      // only if it is this same field number. Otherwise it leaves the header for
                      // the outer loop, so a run of three consecutive field-5 items is read in
                      // three passes here.
                      do {
                          System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> target = msgList;
                          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                          // The typed null picks the ShortMsg_ShortMsgData overload and makes that
                          // Read create a fresh item for each element rather than merge into one.
                          global::Acme.Protoes.ShortMsg_ShortMsgData item = Read((global::Acme.Protoes.ShortMsg_ShortMsgData)null, source);
                          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                          target.Add(item);
                      }
                      while (source.TryReadFieldHeader(field));
                      continue;
              }
              // Field numbers without a case are kept as extension data instead of being skipped.
              if ((instance == null)) {
                  instance = new global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList();
                  global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
          }
          // Zero-field input still yields an object.
          if ((instance == null)) {
              instance = new global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          return instance;
      }
      
      /// <summary>
      /// Writes a global short-message list with the same layout as the conference list but without
      /// field 1: timestamp as field 2, counts as 3 and 4, items as repeated field 5.
      /// </summary>
      private static void Write(global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList instance, global::ProtoBuf.ProtoWriter dest) {
          Type type = instance.GetType();
          if ((type != typeof(global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList))) {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList), type);
          }
          // All three scalars are written even at zero, and negative Cnt or TotalCnt values are
          // sign-extended to a ten-byte varint by WriteInt32.
          long newestTimestamp = instance.NewestTimestamp;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt64(newestTimestamp, dest);
          int cnt = instance.Cnt;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(cnt, dest);
          int totalCnt = instance.TotalCnt;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(totalCnt, dest);
          // A null or empty list adds no field-5 entries.
          System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> msgList = instance.ShortMsgDataList;
          if ((msgList != null)) {
              System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData>.Enumerator enumerator = msgList.GetEnumerator();
              while (enumerator.MoveNext()) {
                  global::Acme.Protoes.ShortMsg_ShortMsgData item = enumerator.Current;
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                  // The length prefix is written once the nested Write for the item returns.
                  global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                  Write(item, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
          }
          // Stored unknown fields, including any field 1 read from the wire, are appended last.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      
      /// <summary>
      /// Reads a global short-message list. Its cases start at 2, so a field 1 on the wire falls to
      /// the default branch and is stored as extension data.
      /// </summary>
      private static global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList Read(global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList instance, global::ProtoBuf.ProtoReader source) {
          for (int i = source.ReadFieldHeader(); i > 0; i = source.ReadFieldHeader()) {
              switch (i) {
                  // Every case repeats the lazy-create guard because field order on the wire is
                  // not fixed.
                  case 2:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      long newestTimestamp = source.ReadInt64();
                      instance.NewestTimestamp = newestTimestamp;
                      continue;
                  case 3:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      int cnt = source.ReadInt32();
                      instance.Cnt = cnt;
                      continue;
                  case 4:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      int totalCnt = source.ReadInt32();
                      instance.TotalCnt = totalCnt;
                      continue;
                  case 5:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // An existing list is reused, so new items are appended after any already
                      // present.
                      System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> msgList = instance.ShortMsgDataList;
                      if ((msgList == null)) {
                          msgList = new System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData>();
                      }
                      // Keeps the field number so consecutive field-5 items are drained in the
                      // loop below without returning to the outer switch.
                      int field = source.FieldNumber;
                      do {
                          System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> target = msgList;
                          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                          // The null argument selects the item overload and gives each element its
                          // own new object.
                          global::Acme.Protoes.ShortMsg_ShortMsgData item = Read((global::Acme.Protoes.ShortMsg_ShortMsgData)null, source);
                          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                          target.Add(item);
                      }
                      while (source.TryReadFieldHeader(field));
                      continue;
              }
              // Unknown field numbers are stored on the instance so a later Write can re-emit
              // them.
              if ((instance == null)) {
                  instance = new global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList();
                  global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
          }
          // With no fields on the wire, the result is a new default object, not null.
          if ((instance == null)) {
              instance = new global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          return instance;
      }
      
      /// <summary>
      /// Writes a personal short-message list: CurSeg as field 1, MaxSeg as field 2, then each
      /// message item as field 3.
      /// </summary>
      private static void Write(global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList instance, global::ProtoBuf.ProtoWriter dest) {
          Type type = instance.GetType();
          if ((type != typeof(global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList))) {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList), type);
          }
          // Both segment values are written on every call, zero included. CurSeg 0 becomes tag
          // (1<<3)|0 = 8 followed by a 0 byte.
          int curSeg = instance.CurSeg;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(curSeg, dest);
          int maxSeg = instance.MaxSeg;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(maxSeg, dest);
          // Items are written in list order, each under its own field-3 header with a length
          // prefix. A null list writes none.
          System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> msgList = instance.ShortMsgDataList;
          if ((msgList != null)) {
              System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData>.Enumerator enumerator = msgList.GetEnumerator();
              while (enumerator.MoveNext()) {
                  global::Acme.Protoes.ShortMsg_ShortMsgData item = enumerator.Current;
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                  global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                  Write(item, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
          }
          // Extension data goes after the item list.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      
      /// <summary>
      /// Reads a personal short-message list. Fields 1 and 2 are segment integers and field 3
      /// repeats nested items. A repeated field 1 or 2 overwrites the earlier value.
      /// </summary>
      private static global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList Read(global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList instance, global::ProtoBuf.ProtoReader source) {
          for (int i = source.ReadFieldHeader(); i > 0; i = source.ReadFieldHeader()) {
              switch (i) {
                  case 1:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // ReadInt32 decodes the varint, so a ten-byte sign-extended negative number
                      // comes back as the same negative int.
                      int curSeg = source.ReadInt32();
                      instance.CurSeg = curSeg;
                      continue;
                  case 2:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      int maxSeg = source.ReadInt32();
                      instance.MaxSeg = maxSeg;
                      continue;
                  case 3:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // Reuses a non-null existing list, so items already on the instance stay at
                      // the front.
                      System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> msgList = instance.ShortMsgDataList;
                      if ((msgList == null)) {
                          msgList = new System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData>();
                      }
                      // The field number, here 3, is passed to TryReadFieldHeader so only
                      // consecutive field-3 headers are consumed inside the do-loop.
                      int field = source.FieldNumber;
                      do {
                          System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> target = msgList;
                          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                          // A new item is read inside each sub-item's bounds, and EndSubItem then
                          // checks that the nested read stopped at the sub-item end.
                          global::Acme.Protoes.ShortMsg_ShortMsgData item = Read((global::Acme.Protoes.ShortMsg_ShortMsgData)null, source);
                          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                          target.Add(item);
                      }
                      while (source.TryReadFieldHeader(field));
                      continue;
              }
              // Any number other than 1 to 3 goes to extension data.
              if ((instance == null)) {
                  instance = new global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList();
                  global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
          }
          // Ensures a non-null result for empty input.
          if ((instance == null)) {
              instance = new global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          return instance;
      }
      
      /// <summary>
      /// Writes a batch of newly received messages. Its only field is the item list, as repeated
      /// field 1, so a null or empty list writes only extension data.
      /// </summary>
      private static void Write(global::Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs instance, global::ProtoBuf.ProtoWriter dest) {
          Type type = instance.GetType();
          if ((type != typeof(global::Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs))) {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs), type);
          }
          // Each element becomes a separate length-delimited field-1 entry, not one packed block.
          System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> msgList = instance.ShortMsgDataList;
          if ((msgList != null)) {
              System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData>.Enumerator enumerator = msgList.GetEnumerator();
              while (enumerator.MoveNext()) {
                  global::Acme.Protoes.ShortMsg_ShortMsgData item = enumerator.Current;
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                  global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                  Write(item, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
          }
          // Unknown fields from an earlier Read follow the items.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      
      /// <summary>
      /// Reads a batch of received messages. Field 1 repeats nested items, and all other fields
      /// become extension data.
      /// </summary>
      private static global::Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs Read(global::Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs instance, global::ProtoBuf.ProtoReader source) {
          for (int i = source.ReadFieldHeader(); i > 0; i = source.ReadFieldHeader()) {
              switch (i) {
                  case 1:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // An existing list on the instance is reused and appended to.
                      System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> msgList = instance.ShortMsgDataList;
                      if ((msgList == null)) {
                          msgList = new System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData>();
                      }
                      // Captures field 1 so the do-loop drains a consecutive run of items in one
                      // visit to this case.
                      int field = source.FieldNumber;
                      do {
                          System.Collections.Generic.List<global::Acme.Protoes.ShortMsg_ShortMsgData> target = msgList;
                          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                          global::Acme.Protoes.ShortMsg_ShortMsgData item = Read((global::Acme.Protoes.ShortMsg_ShortMsgData)null, source);
                          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                          target.Add(item);
                      }
                      while (source.TryReadFieldHeader(field));
                      continue;
              }
              // Field numbers other than 1 are stored rather than discarded.
              if ((instance == null)) {
                  instance = new global::Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs();
                  global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
          }
          // An empty message still produces an object with no items added.
          if ((instance == null)) {
              instance = new global::Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          return instance;
      }
      
      /// <summary>
      /// Writes a send result: error code as field 1, message id as field 2, state as field 3, then
      /// extension data.
      /// </summary>
      private static void Write(global::Acme.Protoes.SC_ShortMsg_SendShortMsg instance, global::ProtoBuf.ProtoWriter dest) {
          Type type = instance.GetType();
          if ((type != typeof(global::Acme.Protoes.SC_ShortMsg_SendShortMsg))) {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_ShortMsg_SendShortMsg), type);
          }
          // The error code is written even when 0. A negative code takes ten bytes on the wire
          // because WriteInt32 sign-extends varints.
          int errCode = instance.ErrCode;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(errCode, dest);
          // A null id is left out entirely, while an empty string is still written as a
          // zero-length field.
          string shortMsgId = instance.ShortMsgId;
          if ((shortMsgId != null)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.ProtoWriter.WriteString(shortMsgId, dest);
          }
          // State is written on every call regardless of its value.
          int state = instance.State;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(state, dest);
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      
      /// <summary>
      /// Reads a send result, merging fields 1 to 3 into the given or new instance and storing any
      /// other field as extension data.
      /// </summary>
      private static global::Acme.Protoes.SC_ShortMsg_SendShortMsg Read(global::Acme.Protoes.SC_ShortMsg_SendShortMsg instance, global::ProtoBuf.ProtoReader source) {
          for (int i = source.ReadFieldHeader(); i > 0; i = source.ReadFieldHeader()) {
              switch (i) {
                  case 1:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_SendShortMsg();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // The last field-1 value on the wire wins if it appears more than once.
                      int errCode = source.ReadInt32();
                      instance.ErrCode = errCode;
                      continue;
                  case 2:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_SendShortMsg();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // Only a non-null string replaces ShortMsgId, so a prior value survives a
                      // null read.
                      string shortMsgId = source.ReadString();
                      if ((shortMsgId != null)) {
                          instance.ShortMsgId = shortMsgId;
                      }
                      continue;
                  case 3:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_ShortMsg_SendShortMsg();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // State is stored as the raw int, with no range check here.
                      int state = source.ReadInt32();
                      instance.State = state;
                      continue;
              }
              if ((instance == null)) {
                  instance = new global::Acme.Protoes.SC_ShortMsg_SendShortMsg();
                  global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
          }
          if ((instance == null)) {
              instance = new global::Acme.Protoes.SC_ShortMsg_SendShortMsg();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          return instance;
      }
      
      /// <summary>
      /// Writes a purchase result with fields 1 to 5: error code, goods id, count, price and the
      /// currency flag. The EC list follows as repeated field 6.
      /// </summary>
      private static void Write(global::Acme.Protoes.SC_Store_Buy instance, global::ProtoBuf.ProtoWriter dest) {
          Type type = instance.GetType();
          if ((type != typeof(global::Acme.Protoes.SC_Store_Buy))) {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Store_Buy), type);
          }
          // The four int fields are written on every call, even at 0, each as a varint.
          int errCode = instance.ErrCode;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(errCode, dest);
          int goodsId = instance.GoodsId;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(goodsId, dest);
          int cnt = instance.Cnt;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(cnt, dest);
          int price = instance.Price;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(price, dest);
          // The flag is written as a varint, 1 for true and 0 for false, and is present even when
          // false.
          bool isUseCurrency = instance.IsUseCurrency;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteBoolean(isUseCurrency, dest);
          // A null or empty EC list emits no field-6 entries, and each item otherwise gets its own
          // length-delimited field.
          System.Collections.Generic.List<global::Acme.Protoes.EC> ecList = instance.ECList;
          if ((ecList != null)) {
              System.Collections.Generic.List<global::Acme.Protoes.EC>.Enumerator enumerator = ecList.GetEnumerator();
              while (enumerator.MoveNext()) {
                  global::Acme.Protoes.EC item = enumerator.Current;
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                  // The nested EC overload writes the body, and EndSubItem then back-fills its
                  // length.
                  global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                  Write(item, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
          }
          // Stored extension fields are written after field 6.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      
      /// <summary>
      /// Reads a purchase result. Fields 1 to 5 are scalars, field 6 repeats nested EC items, and
      /// other fields go to extension data.
      /// </summary>
      private static global::Acme.Protoes.SC_Store_Buy Read(global::Acme.Protoes.SC_Store_Buy instance, global::ProtoBuf.ProtoReader source) {
          for (int i = source.ReadFieldHeader(); i > 0; i = source.ReadFieldHeader()) {
              switch (i) {
                  case 1:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_Store_Buy();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      int errCode = source.ReadInt32();
                      instance.ErrCode = errCode;
                      continue;
                  case 2:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_Store_Buy();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      int goodsId = source.ReadInt32();
                      instance.GoodsId = goodsId;
                      continue;
                  case 3:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_Store_Buy();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // Count and price are stored as read, with no check on sign or range.
                      int cnt = source.ReadInt32();
                      instance.Cnt = cnt;
                      continue;
                  case 4:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_Store_Buy();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      int price = source.ReadInt32();
                      instance.Price = price;
                      continue;
                  case 5:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_Store_Buy();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // ReadBoolean decodes the varint flag written by WriteBoolean.
                      bool isUseCurrency = source.ReadBoolean();
                      instance.IsUseCurrency = isUseCurrency;
                      continue;
                  case 6:
                      if ((instance == null)) {
                          instance = new global::Acme.Protoes.SC_Store_Buy();
                          global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                      }
                      // A non-null existing EC list is reused and appended to.
                      System.Collections.Generic.List<global::Acme.Protoes.EC> ecList = instance.ECList;
                      if ((ecList == null)) {
                          ecList = new System.Collections.Generic.List<global::Acme.Protoes.EC>();
                      }
                      // Keeps field 6 so consecutive EC entries are read in one pass of this case.
                      int field = source.FieldNumber;
                      do {
                          System.Collections.Generic.List<global::Acme.Protoes.EC> target = ecList;
                          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                          // The typed null selects the EC overload and creates a fresh EC for
                          // every element.
                          global::Acme.Protoes.EC item = Read((global::Acme.Protoes.EC)null, source);
                          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                          target.Add(item);
                      }
                      while (source.TryReadFieldHeader(field));
                      continue;
              }
              // Any field number other than 1 to 6 is stored for re-emission rather than skipped.
              if ((instance == null)) {
                  instance = new global::Acme.Protoes.SC_Store_Buy();
                  global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
          }
          // Empty input still returns a new object.
          if ((instance == null)) {
              instance = new global::Acme.Protoes.SC_Store_Buy();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          return instance;
      }
      
      /// <summary>
      /// Writes a common goods list: the error code as field 1, then each goods entry as repeated
      /// field 2, then extension data. A subclass instance is rejected before anything is written.
      /// </summary>
      private static void Write(global::Acme.Protoes.SC_Store_GetCommonGoodsList instance, global::ProtoBuf.ProtoWriter dest) {
          Type type = instance.GetType();
          if ((type != typeof(global::Acme.Protoes.SC_Store_GetCommonGoodsList))) {
              global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Store_GetCommonGoodsList), type);
          }
          // The error code is written on every call, including 0.
          int errCode = instance.ErrCode;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(errCode, dest);
          // Goods entries are written in list order. A null or empty list adds nothing after the
          // error code.
          System.Collections.Generic.List<global::Acme.Protoes.Store_GoodsData> goodsList = instance.GoodsList;
          if ((goodsList != null)) {
              System.Collections.Generic.List<global::Acme.Protoes.Store_GoodsData>.Enumerator enumerator = goodsList.GetEnumerator();
              while (enumerator.MoveNext()) {
                  global::Acme.Protoes.Store_GoodsData item = enumerator.Current;
                  // Each entry gets the length-delimited wire type, giving tag (2<<3)|2 = 18,
                  // followed by a length prefix and the nested body.
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                  global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                  Write(item, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
          }
          // Any unknown fields stored on the instance close the message.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
  }
}
