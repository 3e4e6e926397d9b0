/*
 * Converts seven command enums to and from protobuf-net wire form as part of the PbSerializer
 * TypeModel. Each enum has a Write overload that emits field 1 as a varint holding a fixed 32-bit
 * code for the member, and a Read overload that reads a 32-bit integer and maps it back to a
 * member. The two methods of a pair hold the same table in opposite directions, so a value
 * survives a round trip only when both lists agree. Any member or integer missing from a table
 * raises an enum exception instead of passing through.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Client;
using Acme.Protoes;

namespace Acme.Client
{
public sealed partial class PbSerializer : TypeModel
	{
		/// <summary>
		/// Writes a CMD_Activity value as field 1 with varint wire type. Members are tested one
		/// after another, and the first equal one writes its code and returns. For example,
		/// CMD_CS_Activity_Checkin writes header 1 and then 403458.
		/// </summary>
		private static void Write(CMD_Activity enm, ProtoWriter writer)
		{
			// The header goes out before the member is matched, so when no branch matches, the
			// exception comes after the header is already in the writer. As varints, the 403xxx
			// codes take three bytes and the 6301xxx codes take four, since they lie between 2^21
			// and 2^28.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// In this table each SC_ code is its CS_ code plus 5898240, for example 403457 +
			// 5898240 = 6301697. The Box, Carbon, Character and EquipCard tables keep the same
			// offset, so a new pair that breaks it would stand out.
			if (enm == CMD_Activity.CMD_CS_Activity_UseCDKey)
			{
				ProtoWriter.WriteInt32(403457, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_UseCDKey)
			{
				ProtoWriter.WriteInt32(6301697, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_Checkin)
			{
				ProtoWriter.WriteInt32(403458, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_Checkin)
			{
				ProtoWriter.WriteInt32(6301698, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_GetQuests)
			{
				ProtoWriter.WriteInt32(403459, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_GetQuests)
			{
				ProtoWriter.WriteInt32(6301699, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_FinishQuest)
			{
				ProtoWriter.WriteInt32(403460, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_FinishQuest)
			{
				ProtoWriter.WriteInt32(6301700, writer);
				return;
			}
			// The codes are not contiguous. 403461 and 403463 are skipped on the CS_ side, so
			// those integers have no member in either direction and read as errors.
			if (enm == CMD_Activity.CMD_CS_Activity_GetPrizedAchievList)
			{
				ProtoWriter.WriteInt32(403462, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_GetPrizedAchievList)
			{
				ProtoWriter.WriteInt32(6301702, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_PrizeAchiev)
			{
				ProtoWriter.WriteInt32(403464, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_PrizeAchiev)
			{
				ProtoWriter.WriteInt32(6301704, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_GetFeeChaIdList)
			{
				ProtoWriter.WriteInt32(403465, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_GetFeeChaIdList)
			{
				ProtoWriter.WriteInt32(6301705, writer);
				return;
			}
			// FinishClientActivity jumps to 403472 and 6301712, leaving 403466 through 403471
			// unmapped.
			if (enm == CMD_Activity.CMD_CS_Activity_FinishClientActivity)
			{
				ProtoWriter.WriteInt32(403472, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_FinishClientActivity)
			{
				ProtoWriter.WriteInt32(6301712, writer);
				return;
			}
			// UpdQuests has only an SC_ code, 6301715, with no CS_ partner. The integer 403475
			// (6301715 - 5898240) therefore maps to nothing.
			if (enm == CMD_Activity.CMD_SC_Activity_UpdQuests)
			{
				ProtoWriter.WriteInt32(6301715, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_WheelOfFortune)
			{
				ProtoWriter.WriteInt32(403477, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_WheelOfFortune)
			{
				ProtoWriter.WriteInt32(6301717, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_GetHistoryOfWheelOfFortune)
			{
				ProtoWriter.WriteInt32(403478, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_GetHistoryOfWheelOfFortune)
			{
				ProtoWriter.WriteInt32(6301718, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_TanSuo)
			{
				ProtoWriter.WriteInt32(403479, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_TanSuo)
			{
				ProtoWriter.WriteInt32(6301719, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_GetTanSuoDataList)
			{
				ProtoWriter.WriteInt32(403480, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_GetTanSuoDataList)
			{
				ProtoWriter.WriteInt32(6301720, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_RefreshQuest)
			{
				ProtoWriter.WriteInt32(403481, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_RefreshQuest)
			{
				ProtoWriter.WriteInt32(6301721, writer);
				return;
			}
			// The Checkin_NianShou pair jumps from 403481 to 403488, so 403482 through 403487 have
			// no member.
			if (enm == CMD_Activity.CMD_CS_Activity_Checkin_NianShou)
			{
				ProtoWriter.WriteInt32(403488, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_Checkin_NianShou)
			{
				ProtoWriter.WriteInt32(6301728, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_CS_Activity_ActivityData_TianJiTa)
			{
				ProtoWriter.WriteInt32(403489, writer);
				return;
			}
			if (enm == CMD_Activity.CMD_SC_Activity_ActivityData_TianJiTa)
			{
				ProtoWriter.WriteInt32(6301729, writer);
				return;
			}
			// Reached only when enm equals none of the members tested above, for example a value
			// cast from an integer the table does not list.
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Reads one 32-bit integer and returns the CMD_Activity member whose code it equals,
		/// mirroring Write(CMD_Activity) code for code. For example, reading 6301698 returns
		/// CMD_SC_Activity_Checkin, while 403461 has no branch and falls through to the exception.
		/// A new member must get the same code here and in Write, or it will write but fail to read
		/// back, or the reverse.
		/// </summary>
		private static CMD_Activity Read(CMD_Activity value, ProtoReader source)
		{
			// The integer is matched against each code in turn. An unknown value is compared with
			// every code before the exception is reached.
			int num = source.ReadInt32();
			if (num == 403457)
			{
				return CMD_Activity.CMD_CS_Activity_UseCDKey;
			}
			if (num == 6301697)
			{
				return CMD_Activity.CMD_SC_Activity_UseCDKey;
			}
			if (num == 403458)
			{
				return CMD_Activity.CMD_CS_Activity_Checkin;
			}
			if (num == 6301698)
			{
				return CMD_Activity.CMD_SC_Activity_Checkin;
			}
			if (num == 403459)
			{
				return CMD_Activity.CMD_CS_Activity_GetQuests;
			}
			if (num == 6301699)
			{
				return CMD_Activity.CMD_SC_Activity_GetQuests;
			}
			if (num == 403460)
			{
				return CMD_Activity.CMD_CS_Activity_FinishQuest;
			}
			if (num == 6301700)
			{
				return CMD_Activity.CMD_SC_Activity_FinishQuest;
			}
			if (num == 403462)
			{
				return CMD_Activity.CMD_CS_Activity_GetPrizedAchievList;
			}
			if (num == 6301702)
			{
				return CMD_Activity.CMD_SC_Activity_GetPrizedAchievList;
			}
			if (num == 403464)
			{
				return CMD_Activity.CMD_CS_Activity_PrizeAchiev;
			}
			if (num == 6301704)
			{
				return CMD_Activity.CMD_SC_Activity_PrizeAchiev;
			}
			if (num == 403465)
			{
				return CMD_Activity.CMD_CS_Activity_GetFeeChaIdList;
			}
			if (num == 6301705)
			{
				return CMD_Activity.CMD_SC_Activity_GetFeeChaIdList;
			}
			if (num == 403472)
			{
				return CMD_Activity.CMD_CS_Activity_FinishClientActivity;
			}
			if (num == 6301712)
			{
				return CMD_Activity.CMD_SC_Activity_FinishClientActivity;
			}
			if (num == 6301715)
			{
				return CMD_Activity.CMD_SC_Activity_UpdQuests;
			}
			if (num == 403477)
			{
				return CMD_Activity.CMD_CS_Activity_WheelOfFortune;
			}
			if (num == 6301717)
			{
				return CMD_Activity.CMD_SC_Activity_WheelOfFortune;
			}
			if (num == 403478)
			{
				return CMD_Activity.CMD_CS_Activity_GetHistoryOfWheelOfFortune;
			}
			if (num == 6301718)
			{
				return CMD_Activity.CMD_SC_Activity_GetHistoryOfWheelOfFortune;
			}
			if (num == 403479)
			{
				return CMD_Activity.CMD_CS_Activity_TanSuo;
			}
			if (num == 6301719)
			{
				return CMD_Activity.CMD_SC_Activity_TanSuo;
			}
			if (num == 403480)
			{
				return CMD_Activity.CMD_CS_Activity_GetTanSuoDataList;
			}
			if (num == 6301720)
			{
				return CMD_Activity.CMD_SC_Activity_GetTanSuoDataList;
			}
			if (num == 403481)
			{
				return CMD_Activity.CMD_CS_Activity_RefreshQuest;
			}
			if (num == 6301721)
			{
				return CMD_Activity.CMD_SC_Activity_RefreshQuest;
			}
			if (num == 403488)
			{
				return CMD_Activity.CMD_CS_Activity_Checkin_NianShou;
			}
			if (num == 6301728)
			{
				return CMD_Activity.CMD_SC_Activity_Checkin_NianShou;
			}
			if (num == 403489)
			{
				return CMD_Activity.CMD_CS_Activity_ActivityData_TianJiTa;
			}
			if (num == 6301729)
			{
				return CMD_Activity.CMD_SC_Activity_ActivityData_TianJiTa;
			}
			// Throws for any integer without a branch above. The default return after it only
			// satisfies the language rule that a non-void method returns on every path.
			source.ThrowEnumException(typeof(CMD_Activity), num);
			return default(CMD_Activity);
		}
		
		/// <summary>
		/// Box uses the same scheme with two codes: CMD_CS_Box_OpenBox is 401682 and
		/// CMD_SC_Box_OpenBox is 6299922 (401682 + 5898240). Any other value throws after the
		/// header is written.
		/// </summary>
		private static void Write(CMD_Box enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_Box.CMD_CS_Box_OpenBox)
			{
				ProtoWriter.WriteInt32(401682, writer);
				return;
			}
			if (enm == CMD_Box.CMD_SC_Box_OpenBox)
			{
				ProtoWriter.WriteInt32(6299922, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, enm);
		}

		/// <summary>
		/// Inverse of Write(CMD_Box). Only 401682 and 6299922 are accepted; every other integer,
		/// including 0, reaches the exception.
		/// </summary>
		private static CMD_Box Read(CMD_Box value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 401682)
			{
				return CMD_Box.CMD_CS_Box_OpenBox;
			}
			if (num == 6299922)
			{
				return CMD_Box.CMD_SC_Box_OpenBox;
			}
			source.ThrowEnumException(typeof(CMD_Box), num);
			return default(CMD_Box);
		}
		
		/// <summary>
		/// The Carbon codes start at 399361. NewCarbons has only an SC_ code, 6297603, and the CS_
		/// side jumps from 399362 to 399365. As a result 399363 and 399364 read as errors.
		/// </summary>
		private static void Write(CMD_Carbon enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_Carbon.CMD_CS_Carbon_GetCarbonList)
			{
				ProtoWriter.WriteInt32(399361, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_SC_Carbon_GetCarbonList)
			{
				ProtoWriter.WriteInt32(6297601, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_CS_Carbon_GetCarbon)
			{
				ProtoWriter.WriteInt32(399362, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_SC_Carbon_GetCarbon)
			{
				ProtoWriter.WriteInt32(6297602, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_SC_Carbon_NewCarbons)
			{
				ProtoWriter.WriteInt32(6297603, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_CS_Carbon_Challenge)
			{
				ProtoWriter.WriteInt32(399365, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_SC_Carbon_Challenge)
			{
				ProtoWriter.WriteInt32(6297605, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_CS_Carbon_ChallengeMoWang)
			{
				ProtoWriter.WriteInt32(399366, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_SC_Carbon_ChallengeMoWang)
			{
				ProtoWriter.WriteInt32(6297606, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_CS_Carbon_SaoDangMoWang)
			{
				ProtoWriter.WriteInt32(399367, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_SC_Carbon_SaoDangMoWang)
			{
				ProtoWriter.WriteInt32(6297607, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_CS_Carbon_ChallengeTianJiTa)
			{
				ProtoWriter.WriteInt32(399368, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_SC_Carbon_ChallengeTianJiTa)
			{
				ProtoWriter.WriteInt32(6297608, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_CS_Carbon_ChallengeNianShou)
			{
				ProtoWriter.WriteInt32(399369, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_SC_Carbon_ChallengeNianShou)
			{
				ProtoWriter.WriteInt32(6297609, writer);
				return;
			}
			// PickupAwardsOfTianJiTa jumps from 399369 to 399376, leaving 399370 through 399375
			// and their SC_ counterparts unmapped.
			if (enm == CMD_Carbon.CMD_CS_Carbon_PickupAwardsOfTianJiTa)
			{
				ProtoWriter.WriteInt32(399376, writer);
				return;
			}
			if (enm == CMD_Carbon.CMD_SC_Carbon_PickupAwardsOfTianJiTa)
			{
				ProtoWriter.WriteInt32(6297616, writer);
				return;
			}
			// Reached when enm matches none of the 17 Carbon members listed above.
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Inverse of Write(CMD_Carbon). The branches test the integer in the same order that Write
		/// lists the members, so an unknown integer is compared against all 17 codes before the
		/// exception. For example, 6297616 is the last match and returns
		/// CMD_SC_Carbon_PickupAwardsOfTianJiTa.
		/// </summary>
		private static CMD_Carbon Read(CMD_Carbon value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 399361)
			{
				return CMD_Carbon.CMD_CS_Carbon_GetCarbonList;
			}
			if (num == 6297601)
			{
				return CMD_Carbon.CMD_SC_Carbon_GetCarbonList;
			}
			if (num == 399362)
			{
				return CMD_Carbon.CMD_CS_Carbon_GetCarbon;
			}
			if (num == 6297602)
			{
				return CMD_Carbon.CMD_SC_Carbon_GetCarbon;
			}
			if (num == 6297603)
			{
				return CMD_Carbon.CMD_SC_Carbon_NewCarbons;
			}
			if (num == 399365)
			{
				return CMD_Carbon.CMD_CS_Carbon_Challenge;
			}
			if (num == 6297605)
			{
				return CMD_Carbon.CMD_SC_Carbon_Challenge;
			}
			if (num == 399366)
			{
				return CMD_Carbon.CMD_CS_Carbon_ChallengeMoWang;
			}
			if (num == 6297606)
			{
				return CMD_Carbon.CMD_SC_Carbon_ChallengeMoWang;
			}
			if (num == 399367)
			{
				return CMD_Carbon.CMD_CS_Carbon_SaoDangMoWang;
			}
			if (num == 6297607)
			{
				return CMD_Carbon.CMD_SC_Carbon_SaoDangMoWang;
			}
			if (num == 399368)
			{
				return CMD_Carbon.CMD_CS_Carbon_ChallengeTianJiTa;
			}
			if (num == 6297608)
			{
				return CMD_Carbon.CMD_SC_Carbon_ChallengeTianJiTa;
			}
			if (num == 399369)
			{
				return CMD_Carbon.CMD_CS_Carbon_ChallengeNianShou;
			}
			if (num == 6297609)
			{
				return CMD_Carbon.CMD_SC_Carbon_ChallengeNianShou;
			}
			if (num == 399376)
			{
				return CMD_Carbon.CMD_CS_Carbon_PickupAwardsOfTianJiTa;
			}
			if (num == 6297616)
			{
				return CMD_Carbon.CMD_SC_Carbon_PickupAwardsOfTianJiTa;
			}
			source.ThrowEnumException(typeof(CMD_Carbon), num);
			return default(CMD_Carbon);
		}
		
		/// <summary>
		/// CMD_CG has two members, both prefixed GC_, written as 1048577 and 1048578. These codes
		/// do not follow the CS_/SC_ offset used by the Activity, Box, Carbon, Character and
		/// EquipCard tables.
		/// </summary>
		private static void Write(CMD_CG enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_CG.CMD_GC_Sys_BroadCastToClient)
			{
				ProtoWriter.WriteInt32(1048577, writer);
				return;
			}
			if (enm == CMD_CG.CMD_GC_Sys_ReadyToDisconnectClient)
			{
				ProtoWriter.WriteInt32(1048578, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Accepts only 1048577 and 1048578; everything else throws.
		/// </summary>
		private static CMD_CG Read(CMD_CG value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 1048577)
			{
				return CMD_CG.CMD_GC_Sys_BroadCastToClient;
			}
			if (num == 1048578)
			{
				return CMD_CG.CMD_GC_Sys_ReadyToDisconnectClient;
			}
			source.ThrowEnumException(typeof(CMD_CG), num);
			return default(CMD_CG);
		}
		
		/// <summary>
		/// In the Character table the CS_ side skips 398083, because NewChas exists only as SC_
		/// 6296323. It also jumps from 398087 to 398097 before Comp, so integers in those gaps read
		/// as errors.
		/// </summary>
		private static void Write(CMD_Character enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_Character.CMD_CS_Character_GetUnlockedChas)
			{
				ProtoWriter.WriteInt32(398081, writer);
				return;
			}
			if (enm == CMD_Character.CMD_SC_Character_GetUnlockedChas)
			{
				ProtoWriter.WriteInt32(6296321, writer);
				return;
			}
			if (enm == CMD_Character.CMD_CS_Character_GetCha)
			{
				ProtoWriter.WriteInt32(398082, writer);
				return;
			}
			if (enm == CMD_Character.CMD_SC_Character_GetCha)
			{
				ProtoWriter.WriteInt32(6296322, writer);
				return;
			}
			if (enm == CMD_Character.CMD_SC_Character_NewChas)
			{
				ProtoWriter.WriteInt32(6296323, writer);
				return;
			}
			if (enm == CMD_Character.CMD_CS_Character_WearPartSmr)
			{
				ProtoWriter.WriteInt32(398084, writer);
				return;
			}
			if (enm == CMD_Character.CMD_SC_Character_WearPartSmr)
			{
				ProtoWriter.WriteInt32(6296324, writer);
				return;
			}
			if (enm == CMD_Character.CMD_CS_Character_UnwearPartSmr)
			{
				ProtoWriter.WriteInt32(398085, writer);
				return;
			}
			if (enm == CMD_Character.CMD_SC_Character_UnwearPartSmr)
			{
				ProtoWriter.WriteInt32(6296325, writer);
				return;
			}
			if (enm == CMD_Character.CMD_CS_Character_CopyPartSmrs)
			{
				ProtoWriter.WriteInt32(398086, writer);
				return;
			}
			if (enm == CMD_Character.CMD_SC_Character_CopyPartSmrs)
			{
				ProtoWriter.WriteInt32(6296326, writer);
				return;
			}
			if (enm == CMD_Character.CMD_CS_Character_SetSmrHideState)
			{
				ProtoWriter.WriteInt32(398087, writer);
				return;
			}
			if (enm == CMD_Character.CMD_SC_Character_SetSmrHideState)
			{
				ProtoWriter.WriteInt32(6296327, writer);
				return;
			}
			// The Comp and Upgrade codes (398097, 398098) are ten above the previous run, and each
			// SC_ partner is still 5898240 higher.
			if (enm == CMD_Character.CMD_CS_Character_Comp)
			{
				ProtoWriter.WriteInt32(398097, writer);
				return;
			}
			if (enm == CMD_Character.CMD_SC_Character_Comp)
			{
				ProtoWriter.WriteInt32(6296337, writer);
				return;
			}
			if (enm == CMD_Character.CMD_CS_Character_Upgrade)
			{
				ProtoWriter.WriteInt32(398098, writer);
				return;
			}
			if (enm == CMD_Character.CMD_SC_Character_Upgrade)
			{
				ProtoWriter.WriteInt32(6296338, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Mirror of Write(CMD_Character). For example, 398098 returns CMD_CS_Character_Upgrade and
		/// 6296338 returns CMD_SC_Character_Upgrade, while 398083 throws.
		/// </summary>
		private static CMD_Character Read(CMD_Character value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 398081)
			{
				return CMD_Character.CMD_CS_Character_GetUnlockedChas;
			}
			if (num == 6296321)
			{
				return CMD_Character.CMD_SC_Character_GetUnlockedChas;
			}
			if (num == 398082)
			{
				return CMD_Character.CMD_CS_Character_GetCha;
			}
			if (num == 6296322)
			{
				return CMD_Character.CMD_SC_Character_GetCha;
			}
			if (num == 6296323)
			{
				return CMD_Character.CMD_SC_Character_NewChas;
			}
			if (num == 398084)
			{
				return CMD_Character.CMD_CS_Character_WearPartSmr;
			}
			if (num == 6296324)
			{
				return CMD_Character.CMD_SC_Character_WearPartSmr;
			}
			if (num == 398085)
			{
				return CMD_Character.CMD_CS_Character_UnwearPartSmr;
			}
			if (num == 6296325)
			{
				return CMD_Character.CMD_SC_Character_UnwearPartSmr;
			}
			if (num == 398086)
			{
				return CMD_Character.CMD_CS_Character_CopyPartSmrs;
			}
			if (num == 6296326)
			{
				return CMD_Character.CMD_SC_Character_CopyPartSmrs;
			}
			if (num == 398087)
			{
				return CMD_Character.CMD_CS_Character_SetSmrHideState;
			}
			if (num == 6296327)
			{
				return CMD_Character.CMD_SC_Character_SetSmrHideState;
			}
			if (num == 398097)
			{
				return CMD_Character.CMD_CS_Character_Comp;
			}
			if (num == 6296337)
			{
				return CMD_Character.CMD_SC_Character_Comp;
			}
			if (num == 398098)
			{
				return CMD_Character.CMD_CS_Character_Upgrade;
			}
			if (num == 6296338)
			{
				return CMD_Character.CMD_SC_Character_Upgrade;
			}
			// The same throw-then-default pattern as the other Read methods. The return only
			// completes the method's paths.
			source.ThrowEnumException(typeof(CMD_Character), num);
			return default(CMD_Character);
		}
		
		/// <summary>
		/// CMD_CNS writes four codes with no shared offset. The two BroadCastToClient members map
		/// to 6488065 and 3145729, and the two RegisterNotiServer members map to 3538946 and
		/// 6488066. A new member here cannot be derived from a partner's code and must be entered
		/// in both directions by hand.
		/// </summary>
		private static void Write(CMD_CNS enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_CNS.CMD_SN_Sys_BroadCastToClient)
			{
				ProtoWriter.WriteInt32(6488065, writer);
				return;
			}
			if (enm == CMD_CNS.CMD_NC_Sys_BroadCastToClient)
			{
				ProtoWriter.WriteInt32(3145729, writer);
				return;
			}
			if (enm == CMD_CNS.CMD_NS_Sys_RegisterNotiServer)
			{
				ProtoWriter.WriteInt32(3538946, writer);
				return;
			}
			if (enm == CMD_CNS.CMD_SN_Sys_RegisterNotiServer)
			{
				ProtoWriter.WriteInt32(6488066, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Reverse of Write(CMD_CNS). The branch order does not follow numeric order, but because
		/// the four codes are distinct, each integer matches at most one branch.
		/// </summary>
		private static CMD_CNS Read(CMD_CNS value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 6488065)
			{
				return CMD_CNS.CMD_SN_Sys_BroadCastToClient;
			}
			if (num == 3145729)
			{
				return CMD_CNS.CMD_NC_Sys_BroadCastToClient;
			}
			if (num == 3538946)
			{
				return CMD_CNS.CMD_NS_Sys_RegisterNotiServer;
			}
			if (num == 6488066)
			{
				return CMD_CNS.CMD_SN_Sys_RegisterNotiServer;
			}
			source.ThrowEnumException(typeof(CMD_CNS), num);
			return default(CMD_CNS);
		}
		
		/// <summary>
		/// The EquipCard codes start at 399873. The CS_ side skips 399874 and 399875 before Save,
		/// so those integers and their SC_ counterparts 6298114 and 6298115 have no member.
		/// </summary>
		private static void Write(CMD_EquipCard enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_EquipCard.CMD_CS_EquipCard_GetEquipCardPool)
			{
				ProtoWriter.WriteInt32(399873, writer);
				return;
			}
			if (enm == CMD_EquipCard.CMD_SC_EquipCard_GetEquipCardPool)
			{
				ProtoWriter.WriteInt32(6298113, writer);
				return;
			}
			if (enm == CMD_EquipCard.CMD_CS_EquipCard_Save)
			{
				ProtoWriter.WriteInt32(399876, writer);
				return;
			}
			if (enm == CMD_EquipCard.CMD_SC_EquipCard_Save)
			{
				ProtoWriter.WriteInt32(6298116, writer);
				return;
			}
			if (enm == CMD_EquipCard.CMD_CS_EquipCard_GetDefaultKey)
			{
				ProtoWriter.WriteInt32(399877, writer);
				return;
			}
			if (enm == CMD_EquipCard.CMD_SC_EquipCard_GetDefaultKey)
			{
				ProtoWriter.WriteInt32(6298117, writer);
				return;
			}
			if (enm == CMD_EquipCard.CMD_CS_EquipCard_SaveDefaultKey)
			{
				ProtoWriter.WriteInt32(399878, writer);
				return;
			}
			if (enm == CMD_EquipCard.CMD_SC_EquipCard_SaveDefaultKey)
			{
				ProtoWriter.WriteInt32(6298118, writer);
				return;
			}
			// Reached when enm is none of the eight EquipCard members tested above, with the field
			// header already written.
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Inverse of Write(CMD_EquipCard). For example, 6298118 returns
		/// CMD_SC_EquipCard_SaveDefaultKey, while 399874 falls through and throws.
		/// </summary>
		private static CMD_EquipCard Read(CMD_EquipCard value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 399873)
			{
				return CMD_EquipCard.CMD_CS_EquipCard_GetEquipCardPool;
			}
			if (num == 6298113)
			{
				return CMD_EquipCard.CMD_SC_EquipCard_GetEquipCardPool;
			}
			if (num == 399876)
			{
				return CMD_EquipCard.CMD_CS_EquipCard_Save;
			}
			if (num == 6298116)
			{
				return CMD_EquipCard.CMD_SC_EquipCard_Save;
			}
			if (num == 399877)
			{
				return CMD_EquipCard.CMD_CS_EquipCard_GetDefaultKey;
			}
			if (num == 6298117)
			{
				return CMD_EquipCard.CMD_SC_EquipCard_GetDefaultKey;
			}
			if (num == 399878)
			{
				return CMD_EquipCard.CMD_CS_EquipCard_SaveDefaultKey;
			}
			if (num == 6298118)
			{
				return CMD_EquipCard.CMD_SC_EquipCard_SaveDefaultKey;
			}
			// Raises the enum exception for any unmapped code. The default(CMD_EquipCard) return
			// after it only completes the method's paths.
			source.ThrowEnumException(typeof(CMD_EquipCard), num);
			return default(CMD_EquipCard);
		}
	}
}
