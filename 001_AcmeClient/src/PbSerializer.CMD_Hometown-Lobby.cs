/*
 * Converts six command enums to and from fixed integer wire numbers for protobuf-net, as part of
 * the PbSerializer type model. Each Write overload writes a tag for field 1 with the varint wire
 * type, then the number picked by an if/else chain over the enum's members. Each Read overload
 * reads the number that follows an already-consumed header and maps it back through a switch. The
 * wire numbers come only from these tables, not from the enums' underlying values, so a member
 * missing from a Write chain throws when written and a number missing from a Read switch throws
 * when read.
 */
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
	public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Serializes one CMD_Hometown member as a complete field: tag first, then the member's
		/// wire number. The wire number is a literal from the chain below, so renumbering the C#
		/// enum leaves the bytes on the wire unchanged.
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_Hometown value, global::ProtoBuf.ProtoWriter dest)
		{
			// The header has to come before the value; if it were dropped, a reader would take the
			// first bytes of the number as a field tag and misparse the rest of the stream.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Members are matched one by one, and the first equal branch writes its number. For
			// example, CMD_CS_Hometown_GetPlayerHometownData writes 406785, which is between 2^18
			// and 2^21 and so takes three varint bytes after the one-byte tag (field 1, varint, is
			// 8). Its CMD_SC partner writes 6305025, which needs four bytes. Any value not listed,
			// such as an integer cast to this enum, reaches the final else and raises
			// protobuf-net's enum exception instead of writing a number.
			if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetPlayerHometownData) ProtoBuf.ProtoWriter.WriteInt32(406785, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetPlayerHometownData) ProtoBuf.ProtoWriter.WriteInt32(6305025, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_EnterOther) ProtoBuf.ProtoWriter.WriteInt32(406786, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_EnterOther) ProtoBuf.ProtoWriter.WriteInt32(6305026, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_CreateBuilding) ProtoBuf.ProtoWriter.WriteInt32(406787, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_CreateBuilding) ProtoBuf.ProtoWriter.WriteInt32(6305027, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_UpgradeBuilding) ProtoBuf.ProtoWriter.WriteInt32(406788, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_UpgradeBuilding) ProtoBuf.ProtoWriter.WriteInt32(6305028, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_Collect) ProtoBuf.ProtoWriter.WriteInt32(406789, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_Collect) ProtoBuf.ProtoWriter.WriteInt32(6305029, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetHometownArea) ProtoBuf.ProtoWriter.WriteInt32(406790, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetHometownArea) ProtoBuf.ProtoWriter.WriteInt32(6305030, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GiveGift) ProtoBuf.ProtoWriter.WriteInt32(406791, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GiveGift) ProtoBuf.ProtoWriter.WriteInt32(6305031, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_SetLeague) ProtoBuf.ProtoWriter.WriteInt32(406792, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_SetLeague) ProtoBuf.ProtoWriter.WriteInt32(6305032, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetRecs) ProtoBuf.ProtoWriter.WriteInt32(406793, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetRecs) ProtoBuf.ProtoWriter.WriteInt32(6305033, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_RcvPlunderRec) ProtoBuf.ProtoWriter.WriteInt32(6305040, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_RcvGiveGiftRec) ProtoBuf.ProtoWriter.WriteInt32(6305041, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetPaiQianChaIdList) ProtoBuf.ProtoWriter.WriteInt32(406802, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetPaiQianChaIdList) ProtoBuf.ProtoWriter.WriteInt32(6305042, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_PaiQian) ProtoBuf.ProtoWriter.WriteInt32(406803, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_PaiQian) ProtoBuf.ProtoWriter.WriteInt32(6305043, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_SettlePaiQian) ProtoBuf.ProtoWriter.WriteInt32(406804, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_SettlePaiQian) ProtoBuf.ProtoWriter.WriteInt32(6305044, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetPaiQianData) ProtoBuf.ProtoWriter.WriteInt32(406805, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetPaiQianData) ProtoBuf.ProtoWriter.WriteInt32(6305045, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Turns a wire number back into a CMD_Hometown member. The result depends only on the
		/// number read from source, so the same number always gives the same member. The cases must
		/// list the same pairs as the Write chain above, or a written value will not read back.
		/// </summary>
		private static global::Acme.Protoes.CMD_Hometown Read(global::Acme.Protoes.CMD_Hometown value, global::ProtoBuf.ProtoReader source)
			{
				// Only the value is read here; the caller must already have read the field header,
				// because this method does not check the field number or wire type.
				int wireValue = source.ReadInt32();
				// A switch on the raw integer gives one case per known number; any other number
				// falls through to the error path below the switch.
				switch (wireValue)
				{
					// Example trace: 406785 read from the stream matches this case and returns
					// CMD_CS_Hometown_GetPlayerHometownData, the member that Write turns into the
					// same number.
					case 406785: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetPlayerHometownData;
					case 6305025: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetPlayerHometownData;
					case 406786: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_EnterOther;
					case 6305026: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_EnterOther;
					case 406787: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_CreateBuilding;
					case 6305027: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_CreateBuilding;
					case 406788: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_UpgradeBuilding;
					case 6305028: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_UpgradeBuilding;
					case 406789: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_Collect;
					case 6305029: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_Collect;
					case 406790: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetHometownArea;
					case 6305030: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetHometownArea;
					case 406791: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GiveGift;
					case 6305031: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GiveGift;
					case 406792: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_SetLeague;
					case 6305032: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_SetLeague;
					case 406793: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetRecs;
					case 6305033: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetRecs;
					// The numbers jump from 6305033 to 6305040 and from 406793 to 406802, and
					// these two members have no CMD_CS partner, so a value such as 406794 or
					// 406800 matches no case and is rejected.
					case 6305040: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_RcvPlunderRec;
					case 6305041: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_RcvGiveGiftRec;
					// From here the CMD_CS and CMD_SC numbers pair up again, 406802 with 6305042
					// through 406805 with 6305045, matching the order used in Write.
					case 406802: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetPaiQianChaIdList;
					case 6305042: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetPaiQianChaIdList;
					case 406803: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_PaiQian;
					case 6305043: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_PaiQian;
					case 406804: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_SettlePaiQian;
					case 6305044: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_SettlePaiQian;
					case 406805: return global::Acme.Protoes.CMD_Hometown.CMD_CS_Hometown_GetPaiQianData;
					case 6305045: return global::Acme.Protoes.CMD_Hometown.CMD_SC_Hometown_GetPaiQianData;
				}
				// Reached for any number outside the table, for example 0 or 406794. The type and
				// the offending number are passed so the error can name both.
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Hometown), wireValue);
				// C# requires a value on every path of a non-void method, so a default follows the
				// error call; callers should not treat this default as a decoded member.
				return default(global::Acme.Protoes.CMD_Hometown);
			}

		/// <summary>
		/// Same pattern for CMD_InvitePlayer: a field-1 varint tag, then one of six fixed numbers,
		/// three CMD_CS and three CMD_SC.
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_InvitePlayer value, global::ProtoBuf.ProtoWriter dest)
		{
			// Writing the tag here means this method produces a whole field, and its callers must
			// not write their own header for it.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// For example, CMD_CS_InvitePlayer_GetData writes 407809 and
			// CMD_SC_InvitePlayer_GetData writes 6306049. The CMD_CS numbers run 407809 to 407811
			// and the CMD_SC numbers 6306049 to 6306051, in matching order.
			if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_CS_InvitePlayer_GetData) ProtoBuf.ProtoWriter.WriteInt32(407809, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_SC_InvitePlayer_GetData) ProtoBuf.ProtoWriter.WriteInt32(6306049, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_CS_InvitePlayer_PickAward) ProtoBuf.ProtoWriter.WriteInt32(407810, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_SC_InvitePlayer_PickAward) ProtoBuf.ProtoWriter.WriteInt32(6306050, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_CS_InvitePlayer_UseInviteCode) ProtoBuf.ProtoWriter.WriteInt32(407811, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_SC_InvitePlayer_UseInviteCode) ProtoBuf.ProtoWriter.WriteInt32(6306051, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Inverse of the CMD_InvitePlayer Write: the six cases here must stay in step with the six
		/// branches there.
		/// </summary>
		private static global::Acme.Protoes.CMD_InvitePlayer Read(global::Acme.Protoes.CMD_InvitePlayer value, global::ProtoBuf.ProtoReader source)
			{
				// As with the other Read overloads, the header is assumed to be consumed already,
				// and only the varint value is read.
				int wireValue = source.ReadInt32();
				switch (wireValue)
				{
					// Example trace: 407810 would skip this case, fail 6306049, and match the next
					// one, returning CMD_CS_InvitePlayer_PickAward.
					case 407809: return global::Acme.Protoes.CMD_InvitePlayer.CMD_CS_InvitePlayer_GetData;
					case 6306049: return global::Acme.Protoes.CMD_InvitePlayer.CMD_SC_InvitePlayer_GetData;
					case 407810: return global::Acme.Protoes.CMD_InvitePlayer.CMD_CS_InvitePlayer_PickAward;
					case 6306050: return global::Acme.Protoes.CMD_InvitePlayer.CMD_SC_InvitePlayer_PickAward;
					case 407811: return global::Acme.Protoes.CMD_InvitePlayer.CMD_CS_InvitePlayer_UseInviteCode;
					case 6306051: return global::Acme.Protoes.CMD_InvitePlayer.CMD_SC_InvitePlayer_UseInviteCode;
				}
				// Any number outside 407809 to 407811 and 6306049 to 6306051 ends here with an
				// enum exception for CMD_InvitePlayer.
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_InvitePlayer), wireValue);
				// Needed only to satisfy the compiler's return check after the error call.
				return default(global::Acme.Protoes.CMD_InvitePlayer);
			}

		/// <summary>
		/// Writes a CMD_Item member as field 1 with its table number. This table has one more
		/// CMD_SC member than CMD_CS members.
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_Item value, global::ProtoBuf.ProtoWriter dest)
		{
			// Tag before value, as in every Write overload here, so the output is self-describing
			// for a protobuf reader.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// CMD_SC_Item_UpdateItems writes 6295555 with no CMD_CS counterpart, so the CMD_CS
			// numbers skip from 397314 to 397316. For example, CMD_CS_Item_UseItem writes 397317
			// and CMD_SC_Item_UseItem writes 6295557.
			if (value == global::Acme.Protoes.CMD_Item.CMD_CS_Item_GetAllItems) ProtoBuf.ProtoWriter.WriteInt32(397313, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_SC_Item_GetAllItems) ProtoBuf.ProtoWriter.WriteInt32(6295553, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_CS_Item_GetItemsByType) ProtoBuf.ProtoWriter.WriteInt32(397314, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_SC_Item_GetItemsByType) ProtoBuf.ProtoWriter.WriteInt32(6295554, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_SC_Item_UpdateItems) ProtoBuf.ProtoWriter.WriteInt32(6295555, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_CS_Item_GetItem) ProtoBuf.ProtoWriter.WriteInt32(397316, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_SC_Item_GetItem) ProtoBuf.ProtoWriter.WriteInt32(6295556, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_CS_Item_UseItem) ProtoBuf.ProtoWriter.WriteInt32(397317, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_SC_Item_UseItem) ProtoBuf.ProtoWriter.WriteInt32(6295557, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_CS_Item_SellItem) ProtoBuf.ProtoWriter.WriteInt32(397318, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_SC_Item_SellItem) ProtoBuf.ProtoWriter.WriteInt32(6295558, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Maps CMD_Item wire numbers back to members; the eleven cases match the eleven branches
		/// of the Write above.
		/// </summary>
		private static global::Acme.Protoes.CMD_Item Read(global::Acme.Protoes.CMD_Item value, global::ProtoBuf.ProtoReader source)
			{
				// The value is read as a signed 32-bit integer; all the numbers in this table are
				// positive, so each fits in that range.
				int wireValue = source.ReadInt32();
				switch (wireValue)
				{
					case 397313: return global::Acme.Protoes.CMD_Item.CMD_CS_Item_GetAllItems;
					case 6295553: return global::Acme.Protoes.CMD_Item.CMD_SC_Item_GetAllItems;
					case 397314: return global::Acme.Protoes.CMD_Item.CMD_CS_Item_GetItemsByType;
					case 6295554: return global::Acme.Protoes.CMD_Item.CMD_SC_Item_GetItemsByType;
					// Because only the CMD_SC number 6295555 exists for UpdateItems, a stream
					// carrying 397315 matches no case and throws.
					case 6295555: return global::Acme.Protoes.CMD_Item.CMD_SC_Item_UpdateItems;
					case 397316: return global::Acme.Protoes.CMD_Item.CMD_CS_Item_GetItem;
					case 6295556: return global::Acme.Protoes.CMD_Item.CMD_SC_Item_GetItem;
					case 397317: return global::Acme.Protoes.CMD_Item.CMD_CS_Item_UseItem;
					case 6295557: return global::Acme.Protoes.CMD_Item.CMD_SC_Item_UseItem;
					case 397318: return global::Acme.Protoes.CMD_Item.CMD_CS_Item_SellItem;
					case 6295558: return global::Acme.Protoes.CMD_Item.CMD_SC_Item_SellItem;
				}
				// Unknown CMD_Item numbers, including 397315, fail here rather than yielding a
				// member.
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Item), wireValue);
				// Unreachable when the error call throws; it is present only because the method
				// must return a value on every path.
				return default(global::Acme.Protoes.CMD_Item);
			}

		/// <summary>
		/// Smallest table in this group: two CMD_CS and two CMD_SC members of CMD_JuBaoPen.
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_JuBaoPen value, global::ProtoBuf.ProtoWriter dest)
		{
			// Field 1 with the varint wire type, matching what Read expects to have been consumed
			// before it is called.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// CMD_CS_JuBaoPen_GetData writes 407553 and CMD_CS_JuBaoPen_PickAward writes 407554;
			// their CMD_SC partners write 6305793 and 6305794.
			if (value == global::Acme.Protoes.CMD_JuBaoPen.CMD_CS_JuBaoPen_GetData) ProtoBuf.ProtoWriter.WriteInt32(407553, dest);
			else if (value == global::Acme.Protoes.CMD_JuBaoPen.CMD_SC_JuBaoPen_GetData) ProtoBuf.ProtoWriter.WriteInt32(6305793, dest);
			else if (value == global::Acme.Protoes.CMD_JuBaoPen.CMD_CS_JuBaoPen_PickAward) ProtoBuf.ProtoWriter.WriteInt32(407554, dest);
			else if (value == global::Acme.Protoes.CMD_JuBaoPen.CMD_SC_JuBaoPen_PickAward) ProtoBuf.ProtoWriter.WriteInt32(6305794, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Reverses the CMD_JuBaoPen table; only the four listed numbers decode successfully.
		/// </summary>
		private static global::Acme.Protoes.CMD_JuBaoPen Read(global::Acme.Protoes.CMD_JuBaoPen value, global::ProtoBuf.ProtoReader source)
			{
				// Reads the bare varint; the field header must have been read by the caller.
				int wireValue = source.ReadInt32();
				switch (wireValue)
				{
					// Example trace: 407553 returns CMD_CS_JuBaoPen_GetData, so a value written by
					// the Write above reads back as the same member.
					case 407553: return global::Acme.Protoes.CMD_JuBaoPen.CMD_CS_JuBaoPen_GetData;
					case 6305793: return global::Acme.Protoes.CMD_JuBaoPen.CMD_SC_JuBaoPen_GetData;
					case 407554: return global::Acme.Protoes.CMD_JuBaoPen.CMD_CS_JuBaoPen_PickAward;
					case 6305794: return global::Acme.Protoes.CMD_JuBaoPen.CMD_SC_JuBaoPen_PickAward;
				}
				// A number such as 407555 matches no case and raises the enum exception for
				// CMD_JuBaoPen.
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_JuBaoPen), wireValue);
				// Default return to satisfy the compiler after the error call.
				return default(global::Acme.Protoes.CMD_JuBaoPen);
			}

		/// <summary>
		/// Writes CMD_LingHunStore members as field 1, using five CMD_CS and five CMD_SC numbers.
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_LingHunStore value, global::ProtoBuf.ProtoWriter dest)
		{
			// The header precedes the value so the caller gets a complete protobuf field.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The numbers are not contiguous: after Buy at 407043 and 6305283, MatualRefresh jumps
			// to 407047 and 6305287, and GetGoodsData follows at 407048 and 6305288. Values
			// between the listed numbers are never written.
			if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_DuiHuan) ProtoBuf.ProtoWriter.WriteInt32(407041, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_DuiHuan) ProtoBuf.ProtoWriter.WriteInt32(6305281, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_GetRefreshedGoodsList) ProtoBuf.ProtoWriter.WriteInt32(407042, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_GetRefreshedGoodsList) ProtoBuf.ProtoWriter.WriteInt32(6305282, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_Buy) ProtoBuf.ProtoWriter.WriteInt32(407043, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_Buy) ProtoBuf.ProtoWriter.WriteInt32(6305283, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_MatualRefresh) ProtoBuf.ProtoWriter.WriteInt32(407047, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_MatualRefresh) ProtoBuf.ProtoWriter.WriteInt32(6305287, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_GetGoodsData) ProtoBuf.ProtoWriter.WriteInt32(407048, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_GetGoodsData) ProtoBuf.ProtoWriter.WriteInt32(6305288, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Decodes CMD_LingHunStore numbers with the same pairs as the Write above; changing a
		/// number on one side only breaks round trips.
		/// </summary>
		private static global::Acme.Protoes.CMD_LingHunStore Read(global::Acme.Protoes.CMD_LingHunStore value, global::ProtoBuf.ProtoReader source)
			{
				// Reads only the value; the header must already be consumed.
				int wireValue = source.ReadInt32();
				switch (wireValue)
				{
					case 407041: return global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_DuiHuan;
					case 6305281: return global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_DuiHuan;
					case 407042: return global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_GetRefreshedGoodsList;
					case 6305282: return global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_GetRefreshedGoodsList;
					case 407043: return global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_Buy;
					case 6305283: return global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_Buy;
					// Because the table jumps, 407044 to 407046 and 6305284 to 6305286 have no
					// case and are rejected; 407047 returns CMD_CS_LingHunStore_MatualRefresh.
					case 407047: return global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_MatualRefresh;
					case 6305287: return global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_MatualRefresh;
					case 407048: return global::Acme.Protoes.CMD_LingHunStore.CMD_CS_LingHunStore_GetGoodsData;
					case 6305288: return global::Acme.Protoes.CMD_LingHunStore.CMD_SC_LingHunStore_GetGoodsData;
				}
				// Any unlisted number ends here with an enum exception naming CMD_LingHunStore.
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_LingHunStore), wireValue);
				// Default only to satisfy the compiler's return check.
				return default(global::Acme.Protoes.CMD_LingHunStore);
			}

		/// <summary>
		/// Serializes CMD_Lobby, the longest chain in this file, where each member is compared in
		/// turn until a match writes its number. Because matching is sequential, members near the
		/// end of the chain take more comparisons than those near the top.
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_Lobby value, global::ProtoBuf.ProtoWriter dest)
		{
			// As in the other Write overloads, the field-1 varint tag is written first, so a
			// reader sees a complete field.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The chain starts with a CMD_SC member that has no CMD_CS partner:
			// CMD_SC_Lobby_InitData writes 6296577, and the first CMD_CS number is 398338 for
			// CreateDesk. The numbers have gaps, such as 398345 to 398352, so only the listed
			// values are ever written. A member missing from the chain reaches the final else and
			// throws.
			if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_InitData) ProtoBuf.ProtoWriter.WriteInt32(6296577, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_CreateDesk) ProtoBuf.ProtoWriter.WriteInt32(398338, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_CreateDesk) ProtoBuf.ProtoWriter.WriteInt32(6296578, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_SearchDesks) ProtoBuf.ProtoWriter.WriteInt32(398339, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_SearchDesks) ProtoBuf.ProtoWriter.WriteInt32(6296579, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_EnterDesk) ProtoBuf.ProtoWriter.WriteInt32(398340, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_EnterDesk) ProtoBuf.ProtoWriter.WriteInt32(6296580, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_OtherEnterDesk) ProtoBuf.ProtoWriter.WriteInt32(6296581, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ExitDesk) ProtoBuf.ProtoWriter.WriteInt32(398342, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ExitDesk) ProtoBuf.ProtoWriter.WriteInt32(6296582, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_DestroyDesk) ProtoBuf.ProtoWriter.WriteInt32(6296583, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_Handup) ProtoBuf.ProtoWriter.WriteInt32(398344, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_Handup) ProtoBuf.ProtoWriter.WriteInt32(6296584, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_Handdown) ProtoBuf.ProtoWriter.WriteInt32(398345, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_Handdown) ProtoBuf.ProtoWriter.WriteInt32(6296585, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_GetSeaterInfo) ProtoBuf.ProtoWriter.WriteInt32(398352, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_GetSeaterInfo) ProtoBuf.ProtoWriter.WriteInt32(6296592, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_GetDeskData) ProtoBuf.ProtoWriter.WriteInt32(398353, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_GetDeskData) ProtoBuf.ProtoWriter.WriteInt32(6296593, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_NetStatusChanged) ProtoBuf.ProtoWriter.WriteInt32(6296596, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_GetSeaterStatus) ProtoBuf.ProtoWriter.WriteInt32(398358, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_GetSeaterStatus) ProtoBuf.ProtoWriter.WriteInt32(6296598, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_QuickEnterDesk) ProtoBuf.ProtoWriter.WriteInt32(398359, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_QuickEnterDesk) ProtoBuf.ProtoWriter.WriteInt32(6296599, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ChangeCha) ProtoBuf.ProtoWriter.WriteInt32(398360, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ChangeCha) ProtoBuf.ProtoWriter.WriteInt32(6296600, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ClearSeat) ProtoBuf.ProtoWriter.WriteInt32(398361, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ClearSeat) ProtoBuf.ProtoWriter.WriteInt32(6296601, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_AddRobotToSeat) ProtoBuf.ProtoWriter.WriteInt32(398368, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_AddRobotToSeat) ProtoBuf.ProtoWriter.WriteInt32(6296608, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ChangeChaAndDecTicket) ProtoBuf.ProtoWriter.WriteInt32(398369, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ChangeChaAndDecTicket) ProtoBuf.ProtoWriter.WriteInt32(6296609, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_FightGG) ProtoBuf.ProtoWriter.WriteInt32(6296633, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ForceExitFight) ProtoBuf.ProtoWriter.WriteInt32(398400, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ForceExitFight) ProtoBuf.ProtoWriter.WriteInt32(6296640, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_SendDeskShortMsg) ProtoBuf.ProtoWriter.WriteInt32(398402, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_RcvDeskShortMsg) ProtoBuf.ProtoWriter.WriteInt32(6296642, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ChangeGroup) ProtoBuf.ProtoWriter.WriteInt32(398404, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ChangeGroup) ProtoBuf.ProtoWriter.WriteInt32(6296644, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_DeskOwnerChanged) ProtoBuf.ProtoWriter.WriteInt32(6296645, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_SortSeatersBeforeFight) ProtoBuf.ProtoWriter.WriteInt32(6296646, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ChangeDeskPwd) ProtoBuf.ProtoWriter.WriteInt32(398407, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ChangeDeskPwd) ProtoBuf.ProtoWriter.WriteInt32(6296647, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ChangeMapAndMaxTurn) ProtoBuf.ProtoWriter.WriteInt32(398408, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ChangeMapAndMaxTurn) ProtoBuf.ProtoWriter.WriteInt32(6296648, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_UseCardSack) ProtoBuf.ProtoWriter.WriteInt32(398409, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_UseCardSack) ProtoBuf.ProtoWriter.WriteInt32(6296649, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_GetCanInvitePlayerList) ProtoBuf.ProtoWriter.WriteInt32(398416, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_GetCanInvitePlayerList) ProtoBuf.ProtoWriter.WriteInt32(6296656, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_InviteToDesk) ProtoBuf.ProtoWriter.WriteInt32(398417, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_InviteToDesk) ProtoBuf.ProtoWriter.WriteInt32(6296657, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_RcvInvition) ProtoBuf.ProtoWriter.WriteInt32(6296658, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ApproveInvition) ProtoBuf.ProtoWriter.WriteInt32(398419, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ApproveInvition) ProtoBuf.ProtoWriter.WriteInt32(6296659, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_RefuseInvition) ProtoBuf.ProtoWriter.WriteInt32(398420, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_RefuseInvition) ProtoBuf.ProtoWriter.WriteInt32(6296660, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_InvitionIsRefused) ProtoBuf.ProtoWriter.WriteInt32(6296661, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_SendVoice) ProtoBuf.ProtoWriter.WriteInt32(398433, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_SendVoice) ProtoBuf.ProtoWriter.WriteInt32(6296673, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_GetFightInitData) ProtoBuf.ProtoWriter.WriteInt32(6296674, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_EnterDesk4Watch) ProtoBuf.ProtoWriter.WriteInt32(398435, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_EnterDesk4Watch) ProtoBuf.ProtoWriter.WriteInt32(6296675, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ChangeDeskMemo) ProtoBuf.ProtoWriter.WriteInt32(398436, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ChangeDeskMemo) ProtoBuf.ProtoWriter.WriteInt32(6296676, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_EnterJJLobby) ProtoBuf.ProtoWriter.WriteInt32(398449, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_EnterJJLobby) ProtoBuf.ProtoWriter.WriteInt32(6296689, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ExitJJLobby) ProtoBuf.ProtoWriter.WriteInt32(398450, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ExitJJLobby) ProtoBuf.ProtoWriter.WriteInt32(6296690, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_GetMyJJData) ProtoBuf.ProtoWriter.WriteInt32(398451, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_GetMyJJData) ProtoBuf.ProtoWriter.WriteInt32(6296691, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_SearchDesksWithPwd) ProtoBuf.ProtoWriter.WriteInt32(398452, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_SearchDesksWithPwd) ProtoBuf.ProtoWriter.WriteInt32(6296692, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_ForbidCha) ProtoBuf.ProtoWriter.WriteInt32(398453, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_ForbidCha) ProtoBuf.ProtoWriter.WriteInt32(6296693, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_CS_Lobby_GetDeskForbidChas) ProtoBuf.ProtoWriter.WriteInt32(398454, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_SC_Lobby_GetDeskForbidChas) ProtoBuf.ProtoWriter.WriteInt32(6296694, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
	}
}
