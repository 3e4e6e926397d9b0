using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
	public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes one CMD_Hometown as field 1 with varint wire type. The wire code comes only from
		/// the literals below, never from the enum's own numeric value. Renumbering the enum leaves
		/// the bytes unchanged, but editing a literal changes them, and the matching case in Read
		/// has to change with it.
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_Hometown value, global::ProtoBuf.ProtoWriter dest)
		{
			// The field header goes out before the value is matched. When an unmapped value
			// throws, dest already holds a field-1 header with no value after it.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
			// In every pair here the response code is the request code plus 5898240, for example
			// 406785 + 5898240 = 6305025 for CMD_HOMETOWN_ADD. CMD_HOMETOWN_USE_ITEM and
			// CMD_HOMETOWN_USE_ITEM_WITH_GOLD exist only in the larger form. All codes are
			// positive, so none takes the 10-byte negative varint form. The 406xxx codes are below
			// 2^21 = 2097152 and take 3 bytes, and the 63xxxxx codes are below 2^28 and take 4.
			if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_ADD) ProtoBuf.ProtoWriter.WriteInt32(406785, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_ADD_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305025, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_REMOVE) ProtoBuf.ProtoWriter.WriteInt32(406786, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_REMOVE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305026, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_TRANSFER) ProtoBuf.ProtoWriter.WriteInt32(406787, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_TRANSFER_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305027, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_SMELT) ProtoBuf.ProtoWriter.WriteInt32(406788, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_SMELT_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305028, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_GIVE_UP) ProtoBuf.ProtoWriter.WriteInt32(406789, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_GIVE_UP_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305029, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_CONTINUE) ProtoBuf.ProtoWriter.WriteInt32(406790, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_CONTINUE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305030, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_UPDATE_COST_ITEM) ProtoBuf.ProtoWriter.WriteInt32(406791, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_UPDATE_COST_ITEM_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305031, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_ONE_CLICK_COST) ProtoBuf.ProtoWriter.WriteInt32(406792, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_ONE_CLICK_COST_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305032, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_REQUEST_COST_ITEM) ProtoBuf.ProtoWriter.WriteInt32(406793, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_REQUEST_COST_ITEM_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305033, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_USE_ITEM) ProtoBuf.ProtoWriter.WriteInt32(6305040, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_USE_ITEM_WITH_GOLD) ProtoBuf.ProtoWriter.WriteInt32(6305041, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_LOOK) ProtoBuf.ProtoWriter.WriteInt32(406802, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_LOOK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305042, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_SELECT) ProtoBuf.ProtoWriter.WriteInt32(406803, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_SELECT_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305043, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_CLICK) ProtoBuf.ProtoWriter.WriteInt32(406804, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_CLICK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305044, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_LUCKY_OR_STAR) ProtoBuf.ProtoWriter.WriteInt32(406805, dest);
			else if (value == global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_LUCKY_OR_STAR_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305045, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Reads the code of field 1. The caller has already consumed the field header, unlike
		/// Write, which writes its own. The value parameter is not used, so the result depends only
		/// on the wire code.
		/// </summary>
		private static global::Acme.Protoes.CMD_Hometown Read(global::Acme.Protoes.CMD_Hometown value, global::ProtoBuf.ProtoReader source)
			{
				int wireValue = source.ReadInt32();
				// A code can appear in only one case, because C# rejects a duplicate case label at
				// compile time. Write's if-chain would accept a repeated literal, so this switch
				// is where a one-to-one table is enforced.
				switch (wireValue)
				{
					case 406785: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_ADD;
					case 6305025: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_ADD_RESPONSE;
					case 406786: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_REMOVE;
					case 6305026: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_REMOVE_RESPONSE;
					case 406787: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_TRANSFER;
					case 6305027: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_TRANSFER_RESPONSE;
					case 406788: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_SMELT;
					case 6305028: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_SMELT_RESPONSE;
					case 406789: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_GIVE_UP;
					case 6305029: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_GIVE_UP_RESPONSE;
					case 406790: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_CONTINUE;
					case 6305030: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_CONTINUE_RESPONSE;
					case 406791: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_UPDATE_COST_ITEM;
					case 6305031: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_UPDATE_COST_ITEM_RESPONSE;
					case 406792: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_ONE_CLICK_COST;
					case 6305032: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_ONE_CLICK_COST_RESPONSE;
					case 406793: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_REQUEST_COST_ITEM;
					case 6305033: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_REQUEST_COST_ITEM_RESPONSE;
					// Codes 406794–406801 and their larger forms have no case, so they fall
					// through to the exception. The numbering resumes at 406802 for the invite
					// commands.
					case 6305040: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_USE_ITEM;
					case 6305041: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_USE_ITEM_WITH_GOLD;
					case 406802: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_LOOK;
					case 6305042: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_LOOK_RESPONSE;
					case 406803: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_SELECT;
					case 6305043: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_SELECT_RESPONSE;
					case 406804: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_CLICK;
					case 6305044: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_INVITE_CLICK_RESPONSE;
					case 406805: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_LUCKY_OR_STAR;
					case 6305045: return global::Acme.Protoes.CMD_Hometown.CMD_HOMETOWN_LUCKY_OR_STAR_RESPONSE;
				}
				// Every code not listed ends up here, including 0 and negative numbers. In
				// protobuf-net this call throws a ProtoException naming the enum type and the
				// received code.
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Hometown), wireValue);
				// This line is needed only for the compiler's rule that every path returns a
				// value, because the compiler cannot see that the call above throws.
				return default(global::Acme.Protoes.CMD_Hometown);
			}

		/// <summary>
		/// Uses the same scheme as the CMD_Hometown writer: field 1, varint, and response = request
		/// + 5898240 (407809 + 5898240 = 6306049).
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_InvitePlayer value, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
			// These codes lie at 407809–407811. The similarly named CMD_HOMETOWN_INVITE_LOOK,
			// SELECT and CLICK use 406802–406804, so the two sets stay distinct on the wire.
			if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_LOOK) ProtoBuf.ProtoWriter.WriteInt32(407809, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_LOOK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6306049, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_SELECT) ProtoBuf.ProtoWriter.WriteInt32(407810, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_SELECT_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6306050, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_CLICK) ProtoBuf.ProtoWriter.WriteInt32(407811, dest);
			else if (value == global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_CLICK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6306051, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Mirror of the writer above. The six cases have to stay in step with its six literals, or
		/// a sent value will not read back.
		/// </summary>
		private static global::Acme.Protoes.CMD_InvitePlayer Read(global::Acme.Protoes.CMD_InvitePlayer value, global::ProtoBuf.ProtoReader source)
			{
				int wireValue = source.ReadInt32();
				switch (wireValue)
				{
					case 407809: return global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_LOOK;
					case 6306049: return global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_LOOK_RESPONSE;
					case 407810: return global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_SELECT;
					case 6306050: return global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_SELECT_RESPONSE;
					case 407811: return global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_CLICK;
					case 6306051: return global::Acme.Protoes.CMD_InvitePlayer.CMD_INVITE_CLICK_RESPONSE;
				}
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_InvitePlayer), wireValue);
				return default(global::Acme.Protoes.CMD_InvitePlayer);
			}

		/// <summary>
		/// Writes one CMD_Item as field 1, varint. Unmapped values throw after the header has been
		/// written, as in the other writers.
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_Item value, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
			// 397313 + 5898240 = 6295553. CMD_DESTROY_ITEMS has only the larger code 6295555, and
			// 397315 is not assigned to anything here.
			if (value == global::Acme.Protoes.CMD_Item.CMD_DESTROY_REQUEST) ProtoBuf.ProtoWriter.WriteInt32(397313, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_DESTROY_REQUEST_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6295553, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_DESTROY_REMOVE) ProtoBuf.ProtoWriter.WriteInt32(397314, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_DESTROY_REMOVE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6295554, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_DESTROY_ITEMS) ProtoBuf.ProtoWriter.WriteInt32(6295555, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_AWARD_REQUEST) ProtoBuf.ProtoWriter.WriteInt32(397316, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_AWARD_REQUEST_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6295556, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_AWARD_REMOVE) ProtoBuf.ProtoWriter.WriteInt32(397317, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_AWARD_REMOVE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6295557, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_USE_REQUEST) ProtoBuf.ProtoWriter.WriteInt32(397318, dest);
			else if (value == global::Acme.Protoes.CMD_Item.CMD_USE_REQUEST_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6295558, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Reads the CMD_Item code. A 397315 on the wire is not listed, so it throws rather than
		/// mapping to CMD_DESTROY_ITEMS.
		/// </summary>
		private static global::Acme.Protoes.CMD_Item Read(global::Acme.Protoes.CMD_Item value, global::ProtoBuf.ProtoReader source)
			{
				int wireValue = source.ReadInt32();
				switch (wireValue)
				{
					case 397313: return global::Acme.Protoes.CMD_Item.CMD_DESTROY_REQUEST;
					case 6295553: return global::Acme.Protoes.CMD_Item.CMD_DESTROY_REQUEST_RESPONSE;
					case 397314: return global::Acme.Protoes.CMD_Item.CMD_DESTROY_REMOVE;
					case 6295554: return global::Acme.Protoes.CMD_Item.CMD_DESTROY_REMOVE_RESPONSE;
					case 6295555: return global::Acme.Protoes.CMD_Item.CMD_DESTROY_ITEMS;
					case 397316: return global::Acme.Protoes.CMD_Item.CMD_AWARD_REQUEST;
					case 6295556: return global::Acme.Protoes.CMD_Item.CMD_AWARD_REQUEST_RESPONSE;
					case 397317: return global::Acme.Protoes.CMD_Item.CMD_AWARD_REMOVE;
					case 6295557: return global::Acme.Protoes.CMD_Item.CMD_AWARD_REMOVE_RESPONSE;
					case 397318: return global::Acme.Protoes.CMD_Item.CMD_USE_REQUEST;
					case 6295558: return global::Acme.Protoes.CMD_Item.CMD_USE_REQUEST_RESPONSE;
				}
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Item), wireValue);
				return default(global::Acme.Protoes.CMD_Item);
			}

		/// <summary>
		/// Writes one CMD_JuBaoPen as field 1, varint, with response = request + 5898240 (407553 +
		/// 5898240 = 6305793).
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_JuBaoPen value, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
			if (value == global::Acme.Protoes.CMD_JuBaoPen.CMD_JUBAOPEN_UPDATE) ProtoBuf.ProtoWriter.WriteInt32(407553, dest);
			else if (value == global::Acme.Protoes.CMD_JuBaoPen.CMD_JUBAOPEN_UPDATE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305793, dest);
			else if (value == global::Acme.Protoes.CMD_JuBaoPen.CMD_JUBAOPEN_SENDAWARD) ProtoBuf.ProtoWriter.WriteInt32(407554, dest);
			else if (value == global::Acme.Protoes.CMD_JuBaoPen.CMD_JUBAOPEN_SENDAWARD_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305794, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Accepts exactly the four codes the writer above can produce. Anything else throws.
		/// </summary>
		private static global::Acme.Protoes.CMD_JuBaoPen Read(global::Acme.Protoes.CMD_JuBaoPen value, global::ProtoBuf.ProtoReader source)
			{
				int wireValue = source.ReadInt32();
				switch (wireValue)
				{
					case 407553: return global::Acme.Protoes.CMD_JuBaoPen.CMD_JUBAOPEN_UPDATE;
					case 6305793: return global::Acme.Protoes.CMD_JuBaoPen.CMD_JUBAOPEN_UPDATE_RESPONSE;
					case 407554: return global::Acme.Protoes.CMD_JuBaoPen.CMD_JUBAOPEN_SENDAWARD;
					case 6305794: return global::Acme.Protoes.CMD_JuBaoPen.CMD_JUBAOPEN_SENDAWARD_RESPONSE;
				}
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_JuBaoPen), wireValue);
				return default(global::Acme.Protoes.CMD_JuBaoPen);
			}

		/// <summary>
		/// Writes one CMD_LingHunStore as field 1, varint, with response = request + 5898240
		/// (407041 + 5898240 = 6305281).
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_LingHunStore value, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
			// The codes jump from 407043 to 407047, so 407044–407046 and 6305284–6305286 are not
			// mapped in either direction.
			if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_CHOOSE) ProtoBuf.ProtoWriter.WriteInt32(407041, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_CHOOSE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305281, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_BUY) ProtoBuf.ProtoWriter.WriteInt32(407042, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_BUY_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305282, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_CHANGE) ProtoBuf.ProtoWriter.WriteInt32(407043, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_CHANGE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305283, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_ACCEPT_TASK) ProtoBuf.ProtoWriter.WriteInt32(407047, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_ACCEPT_TASK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305287, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_SUBMIT_TASK) ProtoBuf.ProtoWriter.WriteInt32(407048, dest);
			else if (value == global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_SUBMIT_TASK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6305288, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Reads a CMD_LingHunStore code. The gap codes noted in the writer throw here.
		/// </summary>
		private static global::Acme.Protoes.CMD_LingHunStore Read(global::Acme.Protoes.CMD_LingHunStore value, global::ProtoBuf.ProtoReader source)
			{
				int wireValue = source.ReadInt32();
				switch (wireValue)
				{
					case 407041: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_CHOOSE;
					case 6305281: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_CHOOSE_RESPONSE;
					case 407042: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_BUY;
					case 6305282: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_BUY_RESPONSE;
					case 407043: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_CHANGE;
					case 6305283: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_CHANGE_RESPONSE;
					case 407047: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_ACCEPT_TASK;
					case 6305287: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_ACCEPT_TASK_RESPONSE;
					case 407048: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_SUBMIT_TASK;
					case 6305288: return global::Acme.Protoes.CMD_LingHunStore.CMD_LINGHUN_STORE_SUBMIT_TASK_RESPONSE;
				}
				source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_LingHunStore), wireValue);
				return default(global::Acme.Protoes.CMD_LingHunStore);
			}

		/// <summary>
		/// Writes one CMD_Lobby as field 1, varint, with response = request + 5898240 wherever both
		/// forms exist (398338 + 5898240 = 6296578).
		/// </summary>
		private static void Write(global::Acme.Protoes.CMD_Lobby value, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
			// Several members exist only in the larger form: GET_CALL_GIFT 6296577, RECORD_LIST
			// 6296581, CALL_GIFT_NOTIFY 6296583, COLLECT_LIST 6296596, FORWARDING_NOTIFY 6296633,
			// COLLECTION_RESULT 6296645, COLLECTION_NOTIFY 6296646, RANK_NOTIFY 6296658,
			// RANK_TYPE_NOTIFY 6296661 and REWARDTOKINGDOM_NOTIFY 6296674. Their smaller
			// counterparts, such as 398337, are not assigned. Branch order does not affect the
			// output while every enum member is distinct, because only one == test can match.
			if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_GET_CALL_GIFT) ProtoBuf.ProtoWriter.WriteInt32(6296577, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_EXCHANGE_REQUEST) ProtoBuf.ProtoWriter.WriteInt32(398338, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_EXCHANGE_REQUEST_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296578, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_EXCHANGE) ProtoBuf.ProtoWriter.WriteInt32(398339, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_EXCHANGE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296579, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RECORD) ProtoBuf.ProtoWriter.WriteInt32(398340, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RECORD_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296580, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RECORD_LIST) ProtoBuf.ProtoWriter.WriteInt32(6296581, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RECEIVE_CALL_GIFT) ProtoBuf.ProtoWriter.WriteInt32(398342, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RECEIVE_CALL_GIFT_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296582, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_CALL_GIFT_NOTIFY) ProtoBuf.ProtoWriter.WriteInt32(6296583, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REFRESH_LIST) ProtoBuf.ProtoWriter.WriteInt32(398344, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REFRESH_LIST_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296584, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REFRESH_ITEM) ProtoBuf.ProtoWriter.WriteInt32(398345, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REFRESH_ITEM_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296585, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_GETADD_COLLECT) ProtoBuf.ProtoWriter.WriteInt32(398352, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_GETADD_COLLECT_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296592, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_GET_COLLECT) ProtoBuf.ProtoWriter.WriteInt32(398353, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_GET_COLLECT_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296593, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_COLLECT_LIST) ProtoBuf.ProtoWriter.WriteInt32(6296596, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_ADD_COLLECT) ProtoBuf.ProtoWriter.WriteInt32(398358, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_ADD_COLLECT_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296598, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REMOVE_COLLECT) ProtoBuf.ProtoWriter.WriteInt32(398359, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REMOVE_COLLECT_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296599, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REMOVE_COLLECT_REQUEST) ProtoBuf.ProtoWriter.WriteInt32(398360, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REMOVE_COLLECT_REQUEST_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296600, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_UPDATE_COLLECT) ProtoBuf.ProtoWriter.WriteInt32(398361, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_UPDATE_COLLECT_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296601, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDING_REQUEST) ProtoBuf.ProtoWriter.WriteInt32(398368, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDING_REQUEST_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296608, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDING_CONFIRM) ProtoBuf.ProtoWriter.WriteInt32(398369, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDING_CONFIRM_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296609, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDING_NOTIFY) ProtoBuf.ProtoWriter.WriteInt32(6296633, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDING) ProtoBuf.ProtoWriter.WriteInt32(398400, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDING_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296640, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDING_REFUND) ProtoBuf.ProtoWriter.WriteInt32(398402, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDING_REFUND_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296642, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RAIDER_RATION) ProtoBuf.ProtoWriter.WriteInt32(398404, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RAIDER_RATION_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296644, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_COLLECTION_RESULT) ProtoBuf.ProtoWriter.WriteInt32(6296645, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_COLLECTION_NOTIFY) ProtoBuf.ProtoWriter.WriteInt32(6296646, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_LEAVE) ProtoBuf.ProtoWriter.WriteInt32(398407, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_LEAVE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296647, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_LEAVE_REMOVE) ProtoBuf.ProtoWriter.WriteInt32(398408, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_LEAVE_REMOVE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296648, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RANK) ProtoBuf.ProtoWriter.WriteInt32(398409, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RANK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296649, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_MYRANK) ProtoBuf.ProtoWriter.WriteInt32(398416, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_MYRANK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296656, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_OTHERRANK) ProtoBuf.ProtoWriter.WriteInt32(398417, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_OTHERRANK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296657, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RANK_NOTIFY) ProtoBuf.ProtoWriter.WriteInt32(6296658, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_MYALLRANK) ProtoBuf.ProtoWriter.WriteInt32(398419, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_MYALLRANK_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296659, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RANK_TYPE) ProtoBuf.ProtoWriter.WriteInt32(398420, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RANK_TYPE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296660, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_RANK_TYPE_NOTIFY) ProtoBuf.ProtoWriter.WriteInt32(6296661, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REWARDTOKINGDOM) ProtoBuf.ProtoWriter.WriteInt32(398433, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REWARDTOKINGDOM_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296673, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REWARDTOKINGDOM_NOTIFY) ProtoBuf.ProtoWriter.WriteInt32(6296674, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REWARDTOTERRITORY) ProtoBuf.ProtoWriter.WriteInt32(398435, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REWARDTOTERRITORY_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296675, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REWARDTOFAMILY) ProtoBuf.ProtoWriter.WriteInt32(398436, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_REWARDTOFAMILY_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296676, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_STAGESTARTTOFAMILY) ProtoBuf.ProtoWriter.WriteInt32(398449, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_STAGESTARTTOFAMILY_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296689, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_LEVELCHANGETOAREA) ProtoBuf.ProtoWriter.WriteInt32(398450, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_LEVELCHANGETOAREA_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296690, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDINGTOOTHER) ProtoBuf.ProtoWriter.WriteInt32(398451, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FORWARDINGTOOTHER_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296691, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FAMILYSHOPLIST) ProtoBuf.ProtoWriter.WriteInt32(398452, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FAMILYSHOPLIST_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296692, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FAMILYBUFFEXCHANGE) ProtoBuf.ProtoWriter.WriteInt32(398453, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_FAMILYBUFFEXCHANGE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296693, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_WORLDMESSAGE) ProtoBuf.ProtoWriter.WriteInt32(398454, dest);
			else if (value == global::Acme.Protoes.CMD_Lobby.CMD_LOBBY_WORLDMESSAGE_RESPONSE) ProtoBuf.ProtoWriter.WriteInt32(6296694, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
	}
}
