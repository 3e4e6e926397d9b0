/*
 * Lists the command numbers for activity messages as a protobuf enum, pairing CS members with SC
 * members whose ProtoEnum Values equal the C# constants. In every pair shown, the SC value is the
 * CS value plus 5898240, and the CS values rise from 403457 to 403489 with gaps. The enum is
 * matched by number, so values must stay distinct: two members sharing one Value could not be told
 * apart once read back.
 */
using ProtoBuf;

namespace Acme.Protoes
{
		[global::ProtoBuf.ProtoContract(Name=@"CMD_Activity")]
		public enum CMD_Activity
		{
			/// <summary>
			/// Worked pair: CMD_CS_Activity_UseCDKey is 403457 and CMD_SC_Activity_UseCDKey is
			/// 6301697, and 403457 + 5898240 = 6301697; the same offset holds down to the TianJiTa
			/// pair, 403489 and 6301729.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_UseCDKey", Value=403457)]
			CMD_CS_Activity_UseCDKey = 403457,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_UseCDKey", Value=6301697)]
			CMD_SC_Activity_UseCDKey = 6301697,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_Checkin", Value=403458)]
			CMD_CS_Activity_Checkin = 403458,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_Checkin", Value=6301698)]
			CMD_SC_Activity_Checkin = 6301698,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_GetQuests", Value=403459)]
			CMD_CS_Activity_GetQuests = 403459,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_GetQuests", Value=6301699)]
			CMD_SC_Activity_GetQuests = 6301699,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_FinishQuest", Value=403460)]
			CMD_CS_Activity_FinishQuest = 403460,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_FinishQuest", Value=6301700)]
			CMD_SC_Activity_FinishQuest = 6301700,
			/// <summary>
			/// Numbering skips here: after 403460 comes 403462, then 403464, so the values cannot
			/// be worked out from member order.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_GetPrizedAchievList", Value=403462)]
			CMD_CS_Activity_GetPrizedAchievList = 403462,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_GetPrizedAchievList", Value=6301702)]
			CMD_SC_Activity_GetPrizedAchievList = 6301702,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_PrizeAchiev", Value=403464)]
			CMD_CS_Activity_PrizeAchiev = 403464,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_PrizeAchiev", Value=6301704)]
			CMD_SC_Activity_PrizeAchiev = 6301704,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_GetFeeChaIdList", Value=403465)]
			CMD_CS_Activity_GetFeeChaIdList = 403465,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_GetFeeChaIdList", Value=6301705)]
			CMD_SC_Activity_GetFeeChaIdList = 6301705,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_FinishClientActivity", Value=403472)]
			CMD_CS_Activity_FinishClientActivity = 403472,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_FinishClientActivity", Value=6301712)]
			CMD_SC_Activity_FinishClientActivity = 6301712,
			/// <summary>
			/// CMD_SC_Activity_UpdQuests, 6301715, has no CS partner; 6301715 - 5898240 = 403475,
			/// which no member here uses.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_UpdQuests", Value=6301715)]
			CMD_SC_Activity_UpdQuests = 6301715,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_WheelOfFortune", Value=403477)]
			CMD_CS_Activity_WheelOfFortune = 403477,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_WheelOfFortune", Value=6301717)]
			CMD_SC_Activity_WheelOfFortune = 6301717,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_GetHistoryOfWheelOfFortune", Value=403478)]
			CMD_CS_Activity_GetHistoryOfWheelOfFortune = 403478,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_GetHistoryOfWheelOfFortune", Value=6301718)]
			CMD_SC_Activity_GetHistoryOfWheelOfFortune = 6301718,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_TanSuo", Value=403479)]
			CMD_CS_Activity_TanSuo = 403479,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_TanSuo", Value=6301719)]
			CMD_SC_Activity_TanSuo = 6301719,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_GetTanSuoDataList", Value=403480)]
			CMD_CS_Activity_GetTanSuoDataList = 403480,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_GetTanSuoDataList", Value=6301720)]
			CMD_SC_Activity_GetTanSuoDataList = 6301720,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_RefreshQuest", Value=403481)]
			CMD_CS_Activity_RefreshQuest = 403481,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_RefreshQuest", Value=6301721)]
			CMD_SC_Activity_RefreshQuest = 6301721,
			/// <summary>
			/// The CS numbers jump from 403481 to 403488, so a new member needs a Value not already
			/// taken in either the CS or the SC range.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_Checkin_NianShou", Value=403488)]
			CMD_CS_Activity_Checkin_NianShou = 403488,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_Checkin_NianShou", Value=6301728)]
			CMD_SC_Activity_Checkin_NianShou = 6301728,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Activity_ActivityData_TianJiTa", Value=403489)]
			CMD_CS_Activity_ActivityData_TianJiTa = 403489,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Activity_ActivityData_TianJiTa", Value=6301729)]
			CMD_SC_Activity_ActivityData_TianJiTa = 6301729
		}
}
