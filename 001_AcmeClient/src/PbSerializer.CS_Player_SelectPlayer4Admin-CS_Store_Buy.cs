/*
 * Encodes and decodes a group of client-to-server request messages in the protobuf wire format for
 * this TypeModel subclass, with one private static Write and Read pair per message type. Each
 * Write rejects subclasses, emits its known fields in ascending field-number order with their wire
 * types, skips null strings, and then appends any unknown fields the instance kept from an earlier
 * read. Each Read loops over field headers until the reader reports none left, creates its target
 * only when the first field arrives, sends unknown field numbers into extension data so a later
 * Write re-emits them, and returns a new empty object when the input held no fields. The SaveElem
 * pair nests a KeyVal element inside a sub-item and delegates it to the KeyVal overloads.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

using Enum = System.Enum;

namespace Acme.Client {
  public sealed partial class PbSerializer : TypeModel {
    /// <summary>
    /// Appends this message's fields to the writer's current position, where the caller has already
    /// placed the message or sub-item framing. A null PlayerId writes nothing for field 1, so on
    /// read the property keeps the value a new object starts with.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Player_SelectPlayer4Admin instance, ProtoBuf.ProtoWriter writer) {
      // Exact-type check: a derived instance throws instead of being written with only the base
      // fields, because this method knows only this one layout.
      if (instance.GetType() != typeof(Acme.Protoes.CS_Player_SelectPlayer4Admin)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_SelectPlayer4Admin), instance.GetType());
      string val_PlayerId = (string)instance.PlayerId;
      if(val_PlayerId != null) {
        // Field 1 is length-delimited, so its header byte is (1 << 3) | 2 = 0x0A, followed by the
        // UTF-8 byte length and then the bytes; an empty string still goes out as 0x0A 0x00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val_PlayerId, writer);
      }
      // Re-emits the unknown fields that Read's default branch collected, placing them after the
      // known ones, so fields from a message with a wider schema survive a read-then-write round
      // trip.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Fills the instance passed in when there is one, which merges: fields present in the stream
    /// overwrite, and fields absent keep their value. Otherwise it builds a new object. Returns
    /// whichever object was filled.
    /// </summary>
    private static Acme.Protoes.CS_Player_SelectPlayer4Admin Read(Acme.Protoes.CS_Player_SelectPlayer4Admin instance, ProtoBuf.ProtoReader reader) {
      int num;
      // ReadFieldHeader yields the next field number, or 0 at the end of the message or current
      // sub-item, and 0 ends the loop.
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1:
            // The object is created only when the first field arrives, so a caller-supplied
            // instance is reused. NoteObject registers a new object with the reader right after
            // construction, before any field is assigned.
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Player_SelectPlayer4Admin();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string val_PlayerId;
            val_PlayerId = reader.ReadString();
            if(val_PlayerId != null)
              instance.PlayerId = val_PlayerId;
            break;
          // Any field number this type does not define is stored as extension data instead of
          // failing, which preserves it for AppendExtensionData in Write.
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Player_SelectPlayer4Admin();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // A payload with zero fields still returns a new default object, never null.
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_Player_SelectPlayer4Admin();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// Same single-string layout as the SelectPlayer4Admin pair, with InviteCode as field 1 and the
    /// same 0x0A header.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Player_UseInviteCode instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_Player_UseInviteCode)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Player_UseInviteCode), instance.GetType());
      string val_InviteCode = (string)instance.InviteCode;
      if(val_InviteCode != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val_InviteCode, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Each occurrence of field 1 assigns again, so when the stream repeats the field the last
    /// InviteCode read wins.
    /// </summary>
    private static Acme.Protoes.CS_Player_UseInviteCode Read(Acme.Protoes.CS_Player_UseInviteCode instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Player_UseInviteCode();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string val_InviteCode;
            val_InviteCode = reader.ReadString();
            if(val_InviteCode != null)
              instance.InviteCode = val_InviteCode;
            break;
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Player_UseInviteCode();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_Player_UseInviteCode();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// Single-string message again: RankType is field 1 and is omitted when null.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Rank_GetRankList instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_Rank_GetRankList)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Rank_GetRankList), instance.GetType());
      string val_RankType = (string)instance.RankType;
      if(val_RankType != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val_RankType, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static Acme.Protoes.CS_Rank_GetRankList Read(Acme.Protoes.CS_Rank_GetRankList instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Rank_GetRankList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string val_RankType;
            val_RankType = reader.ReadString();
            if(val_RankType != null)
              instance.RankType = val_RankType;
            break;
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Rank_GetRankList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_Rank_GetRankList();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// Key is field 1 and is skipped when null; an empty Key is still written as 0x0A 0x00.
    /// </summary>
    private static void Write(Acme.Protoes.CS_RemoteStorage_GetElem instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_RemoteStorage_GetElem)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_RemoteStorage_GetElem), instance.GetType());
      string val_Key = (string)instance.Key;
      if(val_Key != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val_Key, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static Acme.Protoes.CS_RemoteStorage_GetElem Read(Acme.Protoes.CS_RemoteStorage_GetElem instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_RemoteStorage_GetElem();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string val_Key;
            val_Key = reader.ReadString();
            if(val_Key != null)
              instance.Key = val_Key;
            break;
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_RemoteStorage_GetElem();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_RemoteStorage_GetElem();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// The type declares no fields, so this writes only whatever extension data the instance
    /// carries. An instance with none adds no bytes, and the framing comes from the caller.
    /// </summary>
    private static void Write(Acme.Protoes.CS_RemoteStorage_GetList instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_RemoteStorage_GetList)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_RemoteStorage_GetList), instance.GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// The switch has only a default case, so every incoming field becomes extension data on the
    /// returned object.
    /// </summary>
    private static Acme.Protoes.CS_RemoteStorage_GetList Read(Acme.Protoes.CS_RemoteStorage_GetList instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_RemoteStorage_GetList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_RemoteStorage_GetList();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// Field 1 holds a nested KeyVal. A null Elem omits the field entirely, and no empty sub-item
    /// is written for it.
    /// </summary>
    private static void Write(Acme.Protoes.CS_RemoteStorage_SaveElem instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_RemoteStorage_SaveElem)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_RemoteStorage_SaveElem), instance.GetType());
      Acme.Protoes.KeyVal val_Elem = (Acme.Protoes.KeyVal)instance.Elem;
      if(val_Elem != null) {
        // A nested message uses wire type 2 (String) like any length-delimited value. StartSubItem
        // reserves the length prefix and EndSubItem fills it once the inner bytes are known, so
        // the token tmp must go back to the call that closes this item.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        var tmp = ProtoBuf.ProtoWriter.StartSubItem(val_Elem, writer);
        // Overload resolution selects the KeyVal Write, which emits the element's own fields
        // between the start and end of the sub-item.
        Write(val_Elem, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tmp, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static Acme.Protoes.CS_RemoteStorage_SaveElem Read(Acme.Protoes.CS_RemoteStorage_SaveElem instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_RemoteStorage_SaveElem();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            Acme.Protoes.KeyVal val_Elem;
            // StartSubItem limits the reader to the element's declared length, so the inner Read's
            // header loop sees 0 at the element's end and does not consume the outer message's
            // fields. EndSubItem then restores the outer limit, and it must follow the inner Read.
            var val_sub = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing the current Elem gives the KeyVal Read an existing object to fill when this
            // message already holds one, instead of always starting from a new element.
            val_Elem = Read(instance.Elem, reader);
            ProtoBuf.ProtoReader.EndSubItem(val_sub, reader);
            if(val_Elem != null)
              instance.Elem = val_Elem;
            break;
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_RemoteStorage_SaveElem();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_RemoteStorage_SaveElem();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// Mixes an optional string with two numeric fields that are always written, in the order 1, 2,
    /// 3.
    /// </summary>
    private static void Write(Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList), instance.GetType());
      string val_ConferenceId = (string)instance.ConferenceId;
      if(val_ConferenceId != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val_ConferenceId, writer);
      }
      // Numeric fields are written without a default check, so even a zero costs a header byte and
      // a value byte. NewestTimestamp uses header 0x10 (field 2, varint).
      long val_NewestTimestamp = (long)instance.NewestTimestamp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(val_NewestTimestamp, writer);
      // For example, Cnt = 20 goes out as 0x18 0x14. A negative Cnt is sign-extended to 64 bits by
      // varint encoding and takes ten value bytes.
      int val_Cnt = (int)instance.Cnt;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val_Cnt, writer);
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList Read(Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string val_ConferenceId;
            val_ConferenceId = reader.ReadString();
            if(val_ConferenceId != null)
              instance.ConferenceId = val_ConferenceId;
            break;
          // Numeric fields have no null guard: the value read is assigned as-is, zero included,
          // and it overwrites any value a merged instance held.
          case 2:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            long val_NewestTimestamp;
            val_NewestTimestamp = reader.ReadInt64();
            instance.NewestTimestamp = val_NewestTimestamp;
            break;
          case 3:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            int val_Cnt;
            val_Cnt = reader.ReadInt32();
            instance.Cnt = val_Cnt;
            break;
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// Field numbers 2 and 3 only: nothing is ever written as field 1, and an incoming field 1
    /// falls through to the default branch of Read and is kept as extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList), instance.GetType());
      long val_NewestTimestamp = (long)instance.NewestTimestamp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(val_NewestTimestamp, writer);
      int val_Cnt = (int)instance.Cnt;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val_Cnt, writer);
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList Read(Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          // The case numbers must match the Write above; a timestamp sent as field 1 would not
          // reach NewestTimestamp.
          case 2:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            long val_NewestTimestamp;
            val_NewestTimestamp = reader.ReadInt64();
            instance.NewestTimestamp = val_NewestTimestamp;
            break;
          case 3:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            int val_Cnt;
            val_Cnt = reader.ReadInt32();
            instance.Cnt = val_Cnt;
            break;
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// No declared fields, like the GetList pair, so the output is only carried extension data.
    /// </summary>
    private static void Write(Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList), instance.GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Every field goes to extension data; the returned object is never null, even for empty input.
    /// </summary>
    private static Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList Read(Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// Repeated strings are written unpacked, with each entry given its own 0x0A header: the list
    /// ["a", "b"] becomes 0x0A 0x01 a 0x0A 0x01 b. A null list and an empty list both write
    /// nothing, so they are indistinguishable on the wire.
    /// </summary>
    private static void Write(Acme.Protoes.CS_ShortMsg_ReadedShortMsgs instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_ShortMsg_ReadedShortMsgs)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_ShortMsg_ReadedShortMsgs), instance.GetType());
      System.Collections.Generic.List<string> val_MsgIdList = instance.MsgIdList;
      if(val_MsgIdList != null) {
        foreach (string val_MsgId in val_MsgIdList) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(val_MsgId, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static Acme.Protoes.CS_ShortMsg_ReadedShortMsgs Read(Acme.Protoes.CS_ShortMsg_ReadedShortMsgs instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_ReadedShortMsgs();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            System.Collections.Generic.List<string> val_MsgIdList = instance.MsgIdList;
            if(val_MsgIdList == null)
              val_MsgIdList = new System.Collections.Generic.List<string>();
            // FieldNumber holds the number from the header just read. The do/while consumes that
            // first value, then TryReadFieldHeader continues only while the next header carries
            // the same number, leaving any other header for the outer loop.
            int val_FieldNumber = reader.FieldNumber;
            do {
              // Each occurrence appends rather than replaces, so a list that already holds entries
              // grows by the entries read.
              val_MsgIdList.Add(reader.ReadString());
            } while (reader.TryReadFieldHeader(val_FieldNumber));
            break;
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_ReadedShortMsgs();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_ShortMsg_ReadedShortMsgs();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// Mixes an enum, two optional strings, an int that is always written, and a string that is
    /// skipped when empty.
    /// </summary>
    private static void Write(Acme.Protoes.CS_ShortMsg_SendShortMsg instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_ShortMsg_SendShortMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_ShortMsg_SendShortMsg), instance.GetType());
      // Channel is always written as field 1. The switch maps each member explicitly to wire value
      // 1, 2 or 3, so the wire value depends on this mapping and not on the member's underlying
      // number.
      Acme.Protoes.ShortMsg_Channel val_Channel = (Acme.Protoes.ShortMsg_Channel)instance.Channel;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      switch(val_Channel) {
        case Acme.Protoes.ShortMsg_Channel.Channel_Personal:
          ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case Acme.Protoes.ShortMsg_Channel.Channel_Global:
          ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case Acme.Protoes.ShortMsg_Channel.Channel_Conference:
          ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        default:
          // Any value outside the three members, such as (ShortMsg_Channel)7, throws here, after
          // the field 1 header has already been emitted.
          ProtoBuf.ProtoWriter.ThrowEnumException(writer, val_Channel);
          break;
      }
      
      string val_ToPlayerId = (string)instance.ToPlayerId;
      if(val_ToPlayerId != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val_ToPlayerId, writer);
      }
      // Content is skipped only when null; an empty Content is still written as 0x1A 0x00.
      string val_Content = (string)instance.Content;
      if(val_Content != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val_Content, writer);
      }
      // State is always written as field 4 varint, with header 0x20, even when it is 0.
      int val_State = (int)instance.State;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val_State, writer);
      // Unlike ToPlayerId and Content, FightRecId is omitted when it is empty as well as when
      // null, so both produce no field 5 and leave the property untouched on read.
      string val_FightRecId = (string)instance.FightRecId;
      if(val_FightRecId != null && val_FightRecId != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val_FightRecId, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static Acme.Protoes.CS_ShortMsg_SendShortMsg Read(Acme.Protoes.CS_ShortMsg_SendShortMsg instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_SendShortMsg();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // The default value is only a placeholder: every path through the switch below either
            // assigns one of the three members or throws.
            Acme.Protoes.ShortMsg_Channel val_Channel = default(Acme.Protoes.ShortMsg_Channel);
            int val_ChannelValue = reader.ReadInt32();
            switch(val_ChannelValue) {
              case 1:
                val_Channel = Acme.Protoes.ShortMsg_Channel.Channel_Personal;
                break;
              case 2:
                val_Channel = Acme.Protoes.ShortMsg_Channel.Channel_Global;
                break;
              case 3:
                val_Channel = Acme.Protoes.ShortMsg_Channel.Channel_Conference;
                break;
              default:
                // An unrecognised channel number, such as 4, throws instead of going into
                // extension data the way unknown field numbers do.
                reader.ThrowEnumException(typeof(Acme.Protoes.ShortMsg_Channel), val_ChannelValue);
                break;
            }
            instance.Channel = val_Channel;
            break;
          case 2:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_SendShortMsg();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string val_ToPlayerId;
            val_ToPlayerId = reader.ReadString();
            if(val_ToPlayerId != null)
              instance.ToPlayerId = val_ToPlayerId;
            break;
          case 3:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_SendShortMsg();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string val_Content;
            val_Content = reader.ReadString();
            if(val_Content != null)
              instance.Content = val_Content;
            break;
          case 4:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_SendShortMsg();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            int val_State;
            val_State = reader.ReadInt32();
            instance.State = val_State;
            break;
          case 5:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_SendShortMsg();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string val_FightRecId;
            val_FightRecId = reader.ReadString();
            if(val_FightRecId != null)
              instance.FightRecId = val_FightRecId;
            break;
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_ShortMsg_SendShortMsg();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_ShortMsg_SendShortMsg();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
    /// <summary>
    /// All three fields are written even at their defaults. For example, GoodsId 5, Cnt 1 and
    /// IsUseCurrency true encode as 0x08 0x05 0x10 0x01 0x18 0x01.
    /// </summary>
    private static void Write(Acme.Protoes.CS_Store_Buy instance, ProtoBuf.ProtoWriter writer) {
      if (instance.GetType() != typeof(Acme.Protoes.CS_Store_Buy)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Store_Buy), instance.GetType());
      int val_GoodsId = (int)instance.GoodsId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val_GoodsId, writer);
      int val_Cnt = (int)instance.Cnt;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val_Cnt, writer);
      bool val_IsUseCurrency = (bool)instance.IsUseCurrency;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      // WriteBoolean emits the bool as a one-byte varint, 0 or 1, under the 0x18 header of field
      // 3.
      ProtoBuf.ProtoWriter.WriteBoolean(val_IsUseCurrency, writer);
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static Acme.Protoes.CS_Store_Buy Read(Acme.Protoes.CS_Store_Buy instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Store_Buy();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            int val_GoodsId;
            val_GoodsId = reader.ReadInt32();
            instance.GoodsId = val_GoodsId;
            break;
          case 2:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Store_Buy();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            int val_Cnt;
            val_Cnt = reader.ReadInt32();
            instance.Cnt = val_Cnt;
            break;
          // Field 3 is read back with ReadBoolean, matching the varint that WriteBoolean produced.
          case 3:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Store_Buy();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            bool val_IsUseCurrency;
            val_IsUseCurrency = reader.ReadBoolean();
            instance.IsUseCurrency = val_IsUseCurrency;
            break;
          // Unknown fields are kept here as in the other messages, so extra fields added to a
          // purchase request pass through a read and write unchanged.
          default:
            if ((object)instance == null) {
              instance = new Acme.Protoes.CS_Store_Buy();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // With no fields in the input, the result is a new CS_Store_Buy holding its constructor
      // defaults.
      if ((object)instance == null) {
        instance = new Acme.Protoes.CS_Store_Buy();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    
  }

}
