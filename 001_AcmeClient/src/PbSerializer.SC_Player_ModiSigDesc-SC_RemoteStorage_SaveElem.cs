/*
 * Encodes and decodes a set of protobuf messages for player, ranking and remote-storage replies.
 * It does this as static Write and Read overload pairs inside a TypeModel subclass. Each Write
 * rejects subclasses and writes known fields in ascending field-number order. It then appends any
 * unknown fields that a previous Read kept on the object. Each Read loops over field headers,
 * creates the target object lazily, and stores unrecognized fields as extension data, so a
 * read-then-write round trip keeps fields this code does not know. Nested messages and list
 * elements go through the Write or Read overload for their own type, framed by paired sub-item
 * calls.
 */
using Acme.Protoes;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Acme.Client
{
  public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel   {
/// <summary>
/// Writes ErrCode as field 1 unconditionally, so a zero still costs two bytes (header 8, value 0).
/// SigDesc is written as field 2 only when it is not null. A negative ErrCode becomes a ten-byte
/// varint under the protobuf encoding.
/// </summary>
private static void Write(Acme.Protoes.SC_Player_ModiSigDesc obj, ProtoBuf.ProtoWriter dest){
		// Compares the exact runtime type rather than assignability, so an instance of any
		// subclass throws instead of being written with only these fields.
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Player_ModiSigDesc)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Player_ModiSigDesc), obj.GetType());
		int val;
		val = obj.ErrCode;
		// A header is (field << 3) | wire type, so field 1 as a varint is the single byte 8; the
		// same rule gives 18 for field 2 as a length-delimited string.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		string strVal;
		strVal = obj.SigDesc;
		// A null string writes nothing, so the reader sees no field 2; an empty string is still
		// written, as header 18 followed by length 0.
		if ((strVal != null))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteString(strVal, dest);
		}
		// Unknown fields captured on obj by an earlier Read are appended after the known ones, so
		// their position on the wire can differ from the input.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

/// <summary>
/// Reads until ReadFieldHeader returns zero, which marks the end of the message or of the current
/// sub-item. obj may be an existing instance to merge into, or null to build a new one.
/// </summary>
private static Acme.Protoes.SC_Player_ModiSigDesc Read(Acme.Protoes.SC_Player_ModiSigDesc obj, ProtoBuf.ProtoReader source){
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		// Fields may arrive in any order and more than once; for a scalar the last occurrence wins
		// because each case simply overwrites the property.
		switch (num) {
		case 1:
			// The object is built only when a field actually arrives, and NoteObject reports the
			// new instance to the reader right after construction, before any of its fields are
			// read.
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_ModiSigDesc()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			int val;
			val = source.ReadInt32();
			obj.ErrCode = val;
			continue;
		case 2:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_ModiSigDesc()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			string strVal;
			strVal = source.ReadString();
			if ((strVal != null))
			{
			obj.SigDesc = strVal;
			}
			continue;
		// Any field number other than 1 and 2 is not discarded but stored on obj through
		// AppendExtensionData, which is what lets Write reproduce it.
		default:{
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_ModiSigDesc()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			source.AppendExtensionData(obj);
			continue;
			}
		}
		}

		// Reached when the input held no fields at all, such as a zero-length payload; a fresh
		// instance is created so the caller never receives null.
		if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_ModiSigDesc()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
		return obj;
		}

/// <summary>
/// Writes the search text as field 1 when non-null, then each list element as its own field 2
/// record. Repeated messages are not packed, so three players produce three headers (each byte 18),
/// each followed by a length-prefixed body.
/// </summary>
private static void Write(Acme.Protoes.SC_Player_SearchPlayers obj, ProtoBuf.ProtoWriter dest){
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Player_SearchPlayers)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Player_SearchPlayers), obj.GetType());
		string strVal;
		strVal = obj.PlayerIdOrNickName;
		if ((strVal != null))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteString(strVal, dest);
		}
		System.Collections.Generic.List<global::Acme.Protoes.Player_PlayerData> listVal;
		listVal = obj.PlayerDataList;
		// A null list and an empty list both write nothing, so the two cannot be told apart after
		// a round trip.
		if ((listVal != null))
		for (int i = 0, count = listVal.Count; i < count; ++i)
		{ var __t = listVal[i];
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		// StartSubItem and EndSubItem must be paired through the returned token; together they
		// frame the element's bytes with a length prefix so the reader knows where the nested
		// message ends.
		ProtoBuf.SubItemToken __st = ProtoBuf.ProtoWriter.StartSubItem(__t, dest);
		// Resolves by overload to the Write for Player_PlayerData, so nesting recurses through the
		// same set of static methods.
		Write(__t, dest);
		ProtoBuf.ProtoWriter.EndSubItem(__st, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

private static Acme.Protoes.SC_Player_SearchPlayers Read(Acme.Protoes.SC_Player_SearchPlayers obj, ProtoBuf.ProtoReader source){
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		switch (num) {
		case 1:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_SearchPlayers()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			string strVal;
			strVal = source.ReadString();
			if ((strVal != null))
			{
			obj.PlayerIdOrNickName = strVal;
			}
			continue;
		case 2:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_SearchPlayers()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			// When obj already holds a list, elements from this run are appended after its
			// existing items rather than replacing them.
			var listValue = obj.PlayerDataList;
			if ((listValue == null))
			listValue = new System.Collections.Generic.List<global::Acme.Protoes.Player_PlayerData>();
			// Remembers the field number so the do/while consumes only back-to-back occurrences of
			// it. TryReadFieldHeader takes the next header only when it matches and otherwise
			// leaves it for the outer loop. For example, fields 2,2,1,2 give one run of two, then
			// field 1, then a second run of one through this case again.
			var tmp = source.FieldNumber;
			do { 
			ProtoBuf.SubItemToken subItemTok = default(ProtoBuf.SubItemToken);
			global::Acme.Protoes.Player_PlayerData subValue = default(global::Acme.Protoes.Player_PlayerData);
			// Each element is read inside its own sub-item so the nested Read stops at the
			// element's length boundary instead of running into the parent's fields; EndSubItem
			// then restores the parent's limit.
			subItemTok = ProtoBuf.ProtoReader.StartSubItem(source);
			// Passing null makes the element Read build a new instance for every entry instead of
			// merging into one.
			subValue = Read((global::Acme.Protoes.Player_PlayerData) null, source);
			ProtoBuf.ProtoReader.EndSubItem(subItemTok, source);
			listValue.Add(subValue);
			}while(source.TryReadFieldHeader(tmp));
			continue;
		default:{
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_SearchPlayers()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			source.AppendExtensionData(obj);
			continue;
			}
		}
		}

		if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_SearchPlayers()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
		return obj;
		}

/// <summary>
/// Writes only ErrCode as field 1, present even when zero, followed by any retained unknown fields.
/// </summary>
private static void Write(Acme.Protoes.SC_Player_SelectPlayer obj, ProtoBuf.ProtoWriter dest){
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Player_SelectPlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Player_SelectPlayer), obj.GetType());
		int val;
		val = obj.ErrCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

/// <summary>
/// Mirrors the Write above. Any field other than 1 is kept as extension data, and an empty input
/// still returns a new instance.
/// </summary>
private static Acme.Protoes.SC_Player_SelectPlayer Read(Acme.Protoes.SC_Player_SelectPlayer obj, ProtoBuf.ProtoReader source){
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		switch (num) {
		case 1:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_SelectPlayer()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			int val;
			val = source.ReadInt32();
			obj.ErrCode = val;
			continue;
		default:{
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_SelectPlayer()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			source.AppendExtensionData(obj);
			continue;
			}
		}
		}

		if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_SelectPlayer()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
		return obj;
		}

/// <summary>
/// ToLevel is always written as field 1, then each award becomes a separate length-delimited field
/// 2 record.
/// </summary>
private static void Write(Acme.Protoes.SC_Player_Upgrade obj, ProtoBuf.ProtoWriter dest){
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Player_Upgrade)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Player_Upgrade), obj.GetType());
		int val;
		val = obj.ToLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		System.Collections.Generic.List<global::Acme.Protoes.TC> listVal;
		listVal = obj.UpgradeAwards;
		if ((listVal != null))
		for (int i = 0, count = listVal.Count; i < count; ++i)
		{ var __t = listVal[i];
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken __st = ProtoBuf.ProtoWriter.StartSubItem(__t, dest);
		Write(__t, dest);
		ProtoBuf.ProtoWriter.EndSubItem(__st, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

private static Acme.Protoes.SC_Player_Upgrade Read(Acme.Protoes.SC_Player_Upgrade obj, ProtoBuf.ProtoReader source){
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		switch (num) {
		case 1:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_Upgrade()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			int val;
			val = source.ReadInt32();
			obj.ToLevel = val;
			continue;
		case 2:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_Upgrade()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			// Same run-reading pattern as the search result: awards arriving in separate runs of
			// field 2 each pass through this case.
			var listValue = obj.UpgradeAwards;
			if ((listValue == null))
			listValue = new System.Collections.Generic.List<global::Acme.Protoes.TC>();
			var tmp = source.FieldNumber;
			do { 
			ProtoBuf.SubItemToken subItemTok = default(ProtoBuf.SubItemToken);
			global::Acme.Protoes.TC subValue = default(global::Acme.Protoes.TC);
			subItemTok = ProtoBuf.ProtoReader.StartSubItem(source);
			// Each award is decoded through the TC overload of Read, bounded by the sub-item
			// opened just before it.
			subValue = Read((global::Acme.Protoes.TC) null, source);
			ProtoBuf.ProtoReader.EndSubItem(subItemTok, source);
			listValue.Add(subValue);
			}while(source.TryReadFieldHeader(tmp));
			continue;
		default:{
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_Upgrade()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			source.AppendExtensionData(obj);
			continue;
			}
		}
		}

		if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_Upgrade()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
		return obj;
		}

/// <summary>
/// Uses the same layout as the level-up message: an always-written int in field 1 and repeated TC
/// in field 2. Equal values therefore encode to identical bytes for both types.
/// </summary>
private static void Write(Acme.Protoes.SC_Player_UseInviteCode obj, ProtoBuf.ProtoWriter dest){
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Player_UseInviteCode)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Player_UseInviteCode), obj.GetType());
		int val;
		val = obj.ErrCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		System.Collections.Generic.List<global::Acme.Protoes.TC> listVal;
		listVal = obj.AwardList;
		if ((listVal != null))
		for (int i = 0, count = listVal.Count; i < count; ++i)
		{ var __t = listVal[i];
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken __st = ProtoBuf.ProtoWriter.StartSubItem(__t, dest);
		Write(__t, dest);
		ProtoBuf.ProtoWriter.EndSubItem(__st, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

private static Acme.Protoes.SC_Player_UseInviteCode Read(Acme.Protoes.SC_Player_UseInviteCode obj, ProtoBuf.ProtoReader source){
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		switch (num) {
		case 1:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_UseInviteCode()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			int val;
			val = source.ReadInt32();
			obj.ErrCode = val;
			continue;
		case 2:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_UseInviteCode()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			var listValue = obj.AwardList;
			if ((listValue == null))
			listValue = new System.Collections.Generic.List<global::Acme.Protoes.TC>();
			// Captures field 2 so only adjacent award records are gathered in this pass; a later
			// non-adjacent field 2 re-enters this case.
			var tmp = source.FieldNumber;
			do { 
			ProtoBuf.SubItemToken subItemTok = default(ProtoBuf.SubItemToken);
			global::Acme.Protoes.TC subValue = default(global::Acme.Protoes.TC);
			subItemTok = ProtoBuf.ProtoReader.StartSubItem(source);
			subValue = Read((global::Acme.Protoes.TC) null, source);
			ProtoBuf.ProtoReader.EndSubItem(subItemTok, source);
			listValue.Add(subValue);
			}while(source.TryReadFieldHeader(tmp));
			continue;
		default:{
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_UseInviteCode()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			source.AppendExtensionData(obj);
			continue;
			}
		}
		}

		if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Player_UseInviteCode()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
		return obj;
		}

/// <summary>
/// Writes RankType as field 1 when non-null, CurSeg and MaxSeg as ints in 2 and 3, the elements as
/// repeated field 4, and NextRefreshTime as field 5. The list sits between the ints and the long so
/// field numbers stay ascending.
/// </summary>
private static void Write(Acme.Protoes.SC_Rank_GetRankList obj, ProtoBuf.ProtoWriter dest){
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Rank_GetRankList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Rank_GetRankList), obj.GetType());
		string strVal;
		strVal = obj.RankType;
		if ((strVal != null))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteString(strVal, dest);
		}
		int val;
		val = obj.CurSeg;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		// val is reused for the second int; both ints are written even when zero.
		val = obj.MaxSeg;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		System.Collections.Generic.List<global::Acme.Protoes.RankElem> listVal;
		listVal = obj.RankElemList;
		if ((listVal != null))
		for (int i = 0, count = listVal.Count; i < count; ++i)
		{ var __t = listVal[i];
		// Field 4 as length-delimited gives header byte (4 << 3) | 2 = 34 before each element's
		// length prefix.
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken __st = ProtoBuf.ProtoWriter.StartSubItem(__t, dest);
		Write(__t, dest);
		ProtoBuf.ProtoWriter.EndSubItem(__st, dest);
		}
		long longVal;
		longVal = obj.NextRefreshTime;
		// The header for field 5 as a varint is (5 << 3) | 0 = 40. WriteInt64 keeps values beyond
		// the Int32 range without truncation.
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(longVal, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

private static Acme.Protoes.SC_Rank_GetRankList Read(Acme.Protoes.SC_Rank_GetRankList obj, ProtoBuf.ProtoReader source){
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		switch (num) {
		case 1:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_GetRankList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			string strVal;
			strVal = source.ReadString();
			if ((strVal != null))
			{
			obj.RankType = strVal;
			}
			continue;
		case 2:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_GetRankList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			int val;
			val = source.ReadInt32();
			obj.CurSeg = val;
			continue;
		case 3:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_GetRankList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			// val is the variable declared in case 2: a switch block shares one scope across its
			// sections, and it is assigned here before use, so field 3 can be read without field
			// 2.
			val = source.ReadInt32();
			obj.MaxSeg = val;
			continue;
		case 4:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_GetRankList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			var listValue = obj.RankElemList;
			if ((listValue == null))
			listValue = new System.Collections.Generic.List<global::Acme.Protoes.RankElem>();
			var tmp = source.FieldNumber;
			do { 
			ProtoBuf.SubItemToken subItemTok = default(ProtoBuf.SubItemToken);
			global::Acme.Protoes.RankElem subValue = default(global::Acme.Protoes.RankElem);
			subItemTok = ProtoBuf.ProtoReader.StartSubItem(source);
			subValue = Read((global::Acme.Protoes.RankElem) null, source);
			ProtoBuf.ProtoReader.EndSubItem(subItemTok, source);
			listValue.Add(subValue);
			}while(source.TryReadFieldHeader(tmp));
			continue;
		case 5:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_GetRankList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			long longVal;
			// ReadInt64 matches the WriteInt64 on the writing side, so the full 64-bit value is
			// restored.
			longVal = source.ReadInt64();
			obj.NextRefreshTime = longVal;
			continue;
		default:{
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_GetRankList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			source.AppendExtensionData(obj);
			continue;
			}
		}
		}

		if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_GetRankList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
		return obj;
		}

/// <summary>
/// Writes the name as field 1 only when non-null, the level as field 2 always, and the TC list as
/// repeated field 3.
/// </summary>
private static void Write(Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel obj, ProtoBuf.ProtoWriter dest){
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel), obj.GetType());
		string strVal;
		strVal = obj.DuanWeiName;
		if ((strVal != null))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteString(strVal, dest);
		}
		int val;
		val = obj.DuanWeiLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		System.Collections.Generic.List<global::Acme.Protoes.TC> listVal;
		listVal = obj.TCList;
		if ((listVal != null))
		for (int i = 0, count = listVal.Count; i < count; ++i)
		{ var __t = listVal[i];
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken __st = ProtoBuf.ProtoWriter.StartSubItem(__t, dest);
		Write(__t, dest);
		ProtoBuf.ProtoWriter.EndSubItem(__st, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

private static Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel Read(Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel obj, ProtoBuf.ProtoReader source){
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		switch (num) {
		case 1:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			string strVal;
			strVal = source.ReadString();
			if ((strVal != null))
			{
			obj.DuanWeiName = strVal;
			}
			continue;
		case 2:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			int val;
			val = source.ReadInt32();
			obj.DuanWeiLevel = val;
			continue;
		case 3:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			var listValue = obj.TCList;
			if ((listValue == null))
			listValue = new System.Collections.Generic.List<global::Acme.Protoes.TC>();
			// Field 3 is captured so only back-to-back TC records are consumed in one pass.
			var tmp = source.FieldNumber;
			do { 
			ProtoBuf.SubItemToken subItemTok = default(ProtoBuf.SubItemToken);
			global::Acme.Protoes.TC subValue = default(global::Acme.Protoes.TC);
			subItemTok = ProtoBuf.ProtoReader.StartSubItem(source);
			subValue = Read((global::Acme.Protoes.TC) null, source);
			ProtoBuf.ProtoReader.EndSubItem(subItemTok, source);
			listValue.Add(subValue);
			}while(source.TryReadFieldHeader(tmp));
			continue;
		default:{
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			source.AppendExtensionData(obj);
			continue;
			}
		}
		}

		if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
		return obj;
		}

/// <summary>
/// Elem is a single nested message in field 1, written only when non-null and framed by a sub-item
/// like a list element.
/// </summary>
private static void Write(Acme.Protoes.SC_RemoteStorage_GetElem obj, ProtoBuf.ProtoWriter dest){
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_RemoteStorage_GetElem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_RemoteStorage_GetElem), obj.GetType());
		global::Acme.Protoes.KeyVal refVal;
		refVal = obj.Elem;
		if ((refVal!= null))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken __st = ProtoBuf.ProtoWriter.StartSubItem(refVal, dest);
		Write(refVal, dest);
		ProtoBuf.ProtoWriter.EndSubItem(__st, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

private static Acme.Protoes.SC_RemoteStorage_GetElem Read(Acme.Protoes.SC_RemoteStorage_GetElem obj, ProtoBuf.ProtoReader source){
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		switch (num) {
		case 1:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_RemoteStorage_GetElem()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			global::Acme.Protoes.KeyVal refVal;
			// Unlike list elements, the existing Elem is passed in, so a second occurrence of
			// field 1 merges into the same KeyVal. This follows the protobuf rule that repeated
			// singular messages are merged, not replaced.
			refVal = obj.Elem;
			ProtoBuf.SubItemToken subItemTok = ProtoBuf.ProtoReader.StartSubItem(source);
			global::Acme.Protoes.KeyVal subValue = Read(refVal, source);
			ProtoBuf.ProtoReader.EndSubItem(subItemTok, source);
			global::Acme.Protoes.KeyVal readVal;
			readVal = subValue;
			// The result is stored back so that a KeyVal built during this read is kept when obj
			// had none before.
			if ((readVal!= null))
			{
			obj.Elem = readVal;
			}
			continue;
		default:{
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_RemoteStorage_GetElem()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			source.AppendExtensionData(obj);
			continue;
			}
		}
		}

		if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_RemoteStorage_GetElem()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
		return obj;
		}

/// <summary>
/// Each KeyVal in ElemList becomes its own field 1 record; this message has no other known field.
/// </summary>
private static void Write(Acme.Protoes.SC_RemoteStorage_GetList obj, ProtoBuf.ProtoWriter dest){
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_RemoteStorage_GetList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_RemoteStorage_GetList), obj.GetType());
		System.Collections.Generic.List<global::Acme.Protoes.KeyVal> listVal;
		listVal = obj.ElemList;
		if ((listVal != null))
		for (int i = 0, count = listVal.Count; i < count; ++i)
		{ var __t = listVal[i];
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken __st = ProtoBuf.ProtoWriter.StartSubItem(__t, dest);
		Write(__t, dest);
		ProtoBuf.ProtoWriter.EndSubItem(__st, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

private static Acme.Protoes.SC_RemoteStorage_GetList Read(Acme.Protoes.SC_RemoteStorage_GetList obj, ProtoBuf.ProtoReader source){
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		switch (num) {
		case 1:
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_RemoteStorage_GetList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			var listValue = obj.ElemList;
			if ((listValue == null))
			listValue = new System.Collections.Generic.List<global::Acme.Protoes.KeyVal>();
			// Field 1 is remembered so consecutive KeyVal records are read in one pass, each as a
			// new instance.
			var tmp = source.FieldNumber;
			do { 
			ProtoBuf.SubItemToken subItemTok = default(ProtoBuf.SubItemToken);
			global::Acme.Protoes.KeyVal subValue = default(global::Acme.Protoes.KeyVal);
			subItemTok = ProtoBuf.ProtoReader.StartSubItem(source);
			subValue = Read((global::Acme.Protoes.KeyVal) null, source);
			ProtoBuf.ProtoReader.EndSubItem(subItemTok, source);
			listValue.Add(subValue);
			}while(source.TryReadFieldHeader(tmp));
			continue;
		default:{
			if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_RemoteStorage_GetList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
			source.AppendExtensionData(obj);
			continue;
			}
		}
		}

		if ((obj == null)) { System.Object __newObj = (obj = new global::Acme.Protoes.SC_RemoteStorage_GetList()); ProtoBuf.ProtoReader.NoteObject(__newObj, source); }
		return obj;
		}

/// <summary>
/// Writes ErrCode as field 1 always, then the saved Elem as field 2 only when non-null, then any
/// retained unknown fields.
/// </summary>
private static void Write(Acme.Protoes.SC_RemoteStorage_SaveElem obj, ProtoBuf.ProtoWriter dest){
		if((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_RemoteStorage_SaveElem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_RemoteStorage_SaveElem), obj.GetType());
		int val;
		val = obj.ErrCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		global::Acme.Protoes.KeyVal refVal;
		refVal = obj.Elem;
		// A null Elem writes no field 2, so a reader of this message sees only the error code and
		// any extension data.
		if ((refVal!= null))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken __st = ProtoBuf.ProtoWriter.StartSubItem(refVal, dest);
		Write(refVal, dest);
		ProtoBuf.ProtoWriter.EndSubItem(__st, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
}
}
