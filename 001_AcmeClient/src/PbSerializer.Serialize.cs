/*
 * Turns an integer key plus a boxed object into one strongly typed write. PbSerializer derives
 * from the protobuf-net TypeModel, and here it casts the object to the single type tied to that
 * key. It then passes the object and the ProtoWriter to the matching Write overload of the same
 * partial class. Control runs one way: from the base model into Serialize, through exactly one
 * switch case, into one Write call, and back. The switch reads and changes no fields, so the key
 * and the object agree only because the caller keeps them in step.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
	/// <summary>
	/// 序列化工具类.
	/// </summary>
	public sealed partial class PbSerializer : TypeModel
	{
		/// <summary>
		/// Writes model to dest with the Write overload that fieldNumber selects. Despite its name,
		/// fieldNumber here is a type index running from 0 through 637 with no gaps. It only picks
		/// a case: this method writes no tag, length or index of its own, so the index never
		/// reaches dest through here. Nothing is caught, so exceptions from a cast or from a Write
		/// go straight to the caller. It overrides TypeModel's abstract Serialize, which the base
		/// TypeModel calls for every registered type.
		/// </summary>
		protected override void Serialize(int fieldNumber, object model, ProtoWriter dest)
		{
			// There is no default branch. A key from 0 to 637 selects exactly one case. A negative
			// key, or one of 638 or more, matches nothing and falls to the return, so no exception
			// is raised and the caller gets no signal. For example, fieldNumber -1 or 638 leaves
			// dest untouched by this method.
			switch (fieldNumber) {
			// Every case does the same two steps, cast and then call. The cast is evaluated before
			// Write is entered. If the object's runtime type does not fit Activity_QeustElemData,
			// InvalidCastException is thrown at the cast, and nothing from this case reaches dest.
			case 0:
				// Acme.Protoes.Activity_QeustElemData
				Write((Acme.Protoes.Activity_QeustElemData) model, dest);
				// C# forbids control from falling out of one case label into the next. Deleting
				// any of these break statements is a compile error, not a silent merge of two
				// types' writes.
				break;
			// The key is compared as a plain int. Key 1 lands here whether or not the caller's own
			// list still places Activity_TanSuoData at position 1, so the caller's numbering and
			// these labels must be changed together.
			case 1:
				// Acme.Protoes.Activity_TanSuoData
				Write((Acme.Protoes.Activity_TanSuoData) model, dest);
				break;
			// A null model behaves differently depending on the target type. If AILevel, or any
			// other target, is a class, the cast turns null into a typed null and Write receives
			// it. If the target is a value type, unboxing null throws NullReferenceException here,
			// before Write is called.
			case 2:
				// Acme.Protoes.AILevel
				Write((Acme.Protoes.AILevel) model, dest);
				break;
			// Keys 3 and 4 are the two Carbon_ types. The CS_Carbon_ types (93 to 100) and the
			// SC_Carbon_ types (439 to 447) have keys of their own. A Carbon_CarbonData object
			// paired with key 97 or 443 is checked against a different type from the one named
			// here.
			case 3:
				// Acme.Protoes.Carbon_CarbonData
				Write((Acme.Protoes.Carbon_CarbonData) model, dest);
				break;
			case 4:
				// Acme.Protoes.Carbon_CarbonStatus
				Write((Acme.Protoes.Carbon_CarbonStatus) model, dest);
				break;
			// Keys 5 to 46, 42 in all, cover the CF_Fight_ types from AddWaitTime through WaitOp.
			// The FC_Fight_ types with matching suffixes sit far lower down, at 260 to 346.
			case 5:
				// Acme.Protoes.CF_Fight_AddWaitTime
				Write((Acme.Protoes.CF_Fight_AddWaitTime) model, dest);
				break;
			// Worked case: key 6 with a CF_Fight_AnsForAssignRoll2Op object binds to that type's
			// Write. The same object sent with key 7 is instead cast to
			// CF_Fight_AnsForAssignRollOp. That succeeds only if the runtime type fits that
			// target.
			case 6:
				// Acme.Protoes.CF_Fight_AnsForAssignRoll2Op
				Write((Acme.Protoes.CF_Fight_AnsForAssignRoll2Op) model, dest);
				break;
			case 7:
				// Acme.Protoes.CF_Fight_AnsForAssignRollOp
				Write((Acme.Protoes.CF_Fight_AnsForAssignRollOp) model, dest);
				break;
			case 8:
				// Acme.Protoes.CF_Fight_AnsForBarContinue
				Write((Acme.Protoes.CF_Fight_AnsForBarContinue) model, dest);
				break;
			case 9:
				// Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp
				Write((Acme.Protoes.CF_Fight_AnsForBuyLuZhangOp) model, dest);
				break;
			case 10:
				// Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp
				Write((Acme.Protoes.CF_Fight_AnsForChenMoShiJinOp) model, dest);
				break;
			case 11:
				// Acme.Protoes.CF_Fight_AnsForDestroyCraftOp
				Write((Acme.Protoes.CF_Fight_AnsForDestroyCraftOp) model, dest);
				break;
			// model is typed object, so the compiler picks the Write overload from the static type
			// of the cast expression. Here it binds to the CF_Fight_AnsForOp_FengShuiDaShi
			// overload. Changing the cast changes which overload is called, even if the object
			// itself is unchanged.
			case 12:
				// Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi
				Write((Acme.Protoes.CF_Fight_AnsForOp_FengShuiDaShi) model, dest);
				break;
			case 13:
				// Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding
				Write((Acme.Protoes.CF_Fight_AnsForOp_MoveBuilding) model, dest);
				break;
			case 14:
				// Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou
				Write((Acme.Protoes.CF_Fight_AnsForOp_PoDanNuHou) model, dest);
				break;
			case 15:
				// Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang
				Write((Acme.Protoes.CF_Fight_AnsForOp_ShenBingTianJiang) model, dest);
				break;
			case 16:
				// Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi
				Write((Acme.Protoes.CF_Fight_AnsForOp_WuQiDaShi) model, dest);
				break;
			case 17:
				// Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong
				Write((Acme.Protoes.CF_Fight_AnsForOp_YiDongBuDong) model, dest);
				break;
			case 18:
				// Acme.Protoes.CF_Fight_AnsForPK
				Write((Acme.Protoes.CF_Fight_AnsForPK) model, dest);
				break;
			case 19:
				// Acme.Protoes.CF_Fight_AnsForRerollOp
				Write((Acme.Protoes.CF_Fight_AnsForRerollOp) model, dest);
				break;
			case 20:
				// Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp
				Write((Acme.Protoes.CF_Fight_AnsForSheMingYiJiOp) model, dest);
				break;
			case 21:
				// Acme.Protoes.CF_Fight_AnsForTransPos
				Write((Acme.Protoes.CF_Fight_AnsForTransPos) model, dest);
				break;
			case 22:
				// Acme.Protoes.CF_Fight_AnsForWanLiuOp
				Write((Acme.Protoes.CF_Fight_AnsForWanLiuOp) model, dest);
				break;
			case 23:
				// Acme.Protoes.CF_Fight_AnsForZhengFuOp
				Write((Acme.Protoes.CF_Fight_AnsForZhengFuOp) model, dest);
				break;
			// Where a target is a class, the cast also accepts any object of a derived type. Such
			// an object still reaches the overload for CF_Fight_BarGuess, so what lands in dest is
			// whatever that overload writes, not anything specific to the derived type.
			case 24:
				// Acme.Protoes.CF_Fight_BarGuess
				Write((Acme.Protoes.CF_Fight_BarGuess) model, dest);
				break;
			case 25:
				// Acme.Protoes.CF_Fight_BuyBuilding
				Write((Acme.Protoes.CF_Fight_BuyBuilding) model, dest);
				break;
			case 26:
				// Acme.Protoes.CF_Fight_BuyBuildingArea
				Write((Acme.Protoes.CF_Fight_BuyBuildingArea) model, dest);
				break;
			case 27:
				// Acme.Protoes.CF_Fight_BuyBuildings
				Write((Acme.Protoes.CF_Fight_BuyBuildings) model, dest);
				break;
			case 28:
				// Acme.Protoes.CF_Fight_BuyExtendBuilding
				Write((Acme.Protoes.CF_Fight_BuyExtendBuilding) model, dest);
				break;
			case 29:
				// Acme.Protoes.CF_Fight_ChangeDirection
				Write((Acme.Protoes.CF_Fight_ChangeDirection) model, dest);
				break;
			case 30:
				// Acme.Protoes.CF_Fight_DestoryCraft
				Write((Acme.Protoes.CF_Fight_DestoryCraft) model, dest);
				break;
			case 31:
				// Acme.Protoes.CF_Fight_DropActionCards
				Write((Acme.Protoes.CF_Fight_DropActionCards) model, dest);
				break;
			case 32:
				// Acme.Protoes.CF_Fight_DropFCards
				Write((Acme.Protoes.CF_Fight_DropFCards) model, dest);
				break;
			// Keys inside one prefix are not spaced evenly by meaning. They are consecutive
			// integers, so CF_Fight_ForceSettleFight at 33 and CF_Fight_GetAreaInfo at 34 differ
			// by exactly one, whatever the types hold.
			case 33:
				// Acme.Protoes.CF_Fight_ForceSettleFight
				Write((Acme.Protoes.CF_Fight_ForceSettleFight) model, dest);
				break;
			case 34:
				// Acme.Protoes.CF_Fight_GetAreaInfo
				Write((Acme.Protoes.CF_Fight_GetAreaInfo) model, dest);
				break;
			case 35:
				// Acme.Protoes.CF_Fight_GetFSeatStast
				Write((Acme.Protoes.CF_Fight_GetFSeatStast) model, dest);
				break;
			case 36:
				// Acme.Protoes.CF_Fight_GetPKCandiCardList
				Write((Acme.Protoes.CF_Fight_GetPKCandiCardList) model, dest);
				break;
			case 37:
				// Acme.Protoes.CF_Fight_GetSeaterData
				Write((Acme.Protoes.CF_Fight_GetSeaterData) model, dest);
				break;
			case 38:
				// Acme.Protoes.CF_Fight_GM
				Write((Acme.Protoes.CF_Fight_GM) model, dest);
				break;
			case 39:
				// Acme.Protoes.CF_Fight_HandActionCard
				Write((Acme.Protoes.CF_Fight_HandActionCard) model, dest);
				break;
			case 40:
				// Acme.Protoes.CF_Fight_HandFCard
				Write((Acme.Protoes.CF_Fight_HandFCard) model, dest);
				break;
			// No fixed offset links a CF_Fight_ key to the FC_Fight_ key with the same suffix.
			// CF_Fight_Roll is 41 and FC_Fight_Roll is 333, which is 292 apart.
			// CF_Fight_AddWaitTime is 5 and FC_Fight_AddWaitTime is 262, only 257 apart. One key
			// cannot be computed from the other.
			case 41:
				// Acme.Protoes.CF_Fight_Roll
				Write((Acme.Protoes.CF_Fight_Roll) model, dest);
				break;
			case 42:
				// Acme.Protoes.CF_Fight_SealAreasAndBuildings
				Write((Acme.Protoes.CF_Fight_SealAreasAndBuildings) model, dest);
				break;
			case 43:
				// Acme.Protoes.CF_Fight_SeaterFStatusChanged
				Write((Acme.Protoes.CF_Fight_SeaterFStatusChanged) model, dest);
				break;
			case 44:
				// Acme.Protoes.CF_Fight_SetIsHost
				Write((Acme.Protoes.CF_Fight_SetIsHost) model, dest);
				break;
			case 45:
				// Acme.Protoes.CF_Fight_Unbuy
				Write((Acme.Protoes.CF_Fight_Unbuy) model, dest);
				break;
			case 46:
				// Acme.Protoes.CF_Fight_WaitOp
				Write((Acme.Protoes.CF_Fight_WaitOp) model, dest);
				// This break closes key 46, the last CF_Fight_ case. The next label, 47, starts
				// the Character_ pair.
				break;
			// Character_ChaInfo and Character_PartSmr take keys 47 and 48. They are separate from
			// CS_Character_ at 101 to 108 and SC_Character_ at 448 to 456, so a Character_ object
			// must arrive with 47 or 48 to be cast to its own type.
			case 47:
				// Acme.Protoes.Character_ChaInfo
				Write((Acme.Protoes.Character_ChaInfo) model, dest);
				break;
			case 48:
				// Acme.Protoes.Character_PartSmr
				Write((Acme.Protoes.Character_PartSmr) model, dest);
				break;
			// Keys 49 to 76, 28 in all, are the CMD_ types. Each takes one consecutive key from
			// CMD_Activity through CMD_Vip.
			case 49:
				// Acme.Protoes.CMD_Activity
				Write((Acme.Protoes.CMD_Activity) model, dest);
				break;
			case 50:
				// Acme.Protoes.CMD_Box
				Write((Acme.Protoes.CMD_Box) model, dest);
				break;
			case 51:
				// Acme.Protoes.CMD_Carbon
				Write((Acme.Protoes.CMD_Carbon) model, dest);
				break;
			case 52:
				// Acme.Protoes.CMD_CG
				Write((Acme.Protoes.CMD_CG) model, dest);
				break;
			case 53:
				// Acme.Protoes.CMD_Character
				Write((Acme.Protoes.CMD_Character) model, dest);
				break;
			case 54:
				// Acme.Protoes.CMD_CNS
				Write((Acme.Protoes.CMD_CNS) model, dest);
				break;
			case 55:
				// Acme.Protoes.CMD_EquipCard
				Write((Acme.Protoes.CMD_EquipCard) model, dest);
				break;
			// CMD_Fight has key 56 only. Nothing in the switch links it to the CF_Fight_ keys (5
			// to 46) or the FC_Fight_ keys (260 to 346). Each name is matched purely by its own
			// integer.
			case 56:
				// Acme.Protoes.CMD_Fight
				Write((Acme.Protoes.CMD_Fight) model, dest);
				break;
			case 57:
				// Acme.Protoes.CMD_Friend
				Write((Acme.Protoes.CMD_Friend) model, dest);
				break;
			case 58:
				// Acme.Protoes.CMD_GMatch
				Write((Acme.Protoes.CMD_GMatch) model, dest);
				break;
			case 59:
				// Acme.Protoes.CMD_GNianShou
				Write((Acme.Protoes.CMD_GNianShou) model, dest);
				break;
			case 60:
				// Acme.Protoes.CMD_Hometown
				Write((Acme.Protoes.CMD_Hometown) model, dest);
				break;
			case 61:
				// Acme.Protoes.CMD_InvitePlayer
				Write((Acme.Protoes.CMD_InvitePlayer) model, dest);
				break;
			case 62:
				// Acme.Protoes.CMD_Item
				Write((Acme.Protoes.CMD_Item) model, dest);
				break;
			case 63:
				// Acme.Protoes.CMD_JuBaoPen
				Write((Acme.Protoes.CMD_JuBaoPen) model, dest);
				break;
			case 64:
				// Acme.Protoes.CMD_LingHunStore
				Write((Acme.Protoes.CMD_LingHunStore) model, dest);
				break;
			case 65:
				// Acme.Protoes.CMD_Lobby
				Write((Acme.Protoes.CMD_Lobby) model, dest);
				break;
			case 66:
				// Acme.Protoes.CMD_Mail
				Write((Acme.Protoes.CMD_Mail) model, dest);
				break;
			case 67:
				// Acme.Protoes.CMD_Misc
				Write((Acme.Protoes.CMD_Misc) model, dest);
				break;
			case 68:
				// Acme.Protoes.CMD_PGroup
				Write((Acme.Protoes.CMD_PGroup) model, dest);
				break;
			case 69:
				// Acme.Protoes.CMD_Player
				Write((Acme.Protoes.CMD_Player) model, dest);
				break;
			case 70:
				// Acme.Protoes.CMD_Rank
				Write((Acme.Protoes.CMD_Rank) model, dest);
				break;
			case 71:
				// Acme.Protoes.CMD_RemoteStorage
				Write((Acme.Protoes.CMD_RemoteStorage) model, dest);
				break;
			case 72:
				// Acme.Protoes.CMD_ShortMsg
				Write((Acme.Protoes.CMD_ShortMsg) model, dest);
				break;
			case 73:
				// Acme.Protoes.CMD_Store
				Write((Acme.Protoes.CMD_Store) model, dest);
				break;
			case 74:
				// Acme.Protoes.CMD_TimeRef
				Write((Acme.Protoes.CMD_TimeRef) model, dest);
				break;
			case 75:
				// Acme.Protoes.CMD_User
				Write((Acme.Protoes.CMD_User) model, dest);
				break;
			case 76:
				// Acme.Protoes.CMD_Vip
				Write((Acme.Protoes.CMD_Vip) model, dest);
				// Closes the CMD_ run at key 76. Key 77 opens the largest prefix block that
				// follows.
				break;
			// Keys 77 to 253, 177 in all, are the CS_ types. Within the block they are grouped by
			// the second part of the name: Activity, Box, Carbon and so on, through Vip.
			case 77:
				// Acme.Protoes.CS_Activity_ActivityData_TianJiTa
				Write((Acme.Protoes.CS_Activity_ActivityData_TianJiTa) model, dest);
				break;
			// CS_Activity_Checkin is 78, while SC_Activity_Checkin is 422, 344 apart. Between
			// CS_Activity_ and SC_Activity_ the gap is not even constant, because SC_Activity_
			// contains two names (UpdNianShouQuests, UpdQuests) that CS_Activity_ lacks.
			case 78:
				// Acme.Protoes.CS_Activity_Checkin
				Write((Acme.Protoes.CS_Activity_Checkin) model, dest);
				break;
			case 79:
				// Acme.Protoes.CS_Activity_Checkin_NianShou
				Write((Acme.Protoes.CS_Activity_Checkin_NianShou) model, dest);
				break;
			case 80:
				// Acme.Protoes.CS_Activity_FinishClientActivity
				Write((Acme.Protoes.CS_Activity_FinishClientActivity) model, dest);
				break;
			case 81:
				// Acme.Protoes.CS_Activity_FinishQuest
				Write((Acme.Protoes.CS_Activity_FinishQuest) model, dest);
				break;
			case 82:
				// Acme.Protoes.CS_Activity_GetFeeChaIdList
				Write((Acme.Protoes.CS_Activity_GetFeeChaIdList) model, dest);
				break;
			case 83:
				// Acme.Protoes.CS_Activity_GetHistoryOfWheelOfFortune
				Write((Acme.Protoes.CS_Activity_GetHistoryOfWheelOfFortune) model, dest);
				break;
			case 84:
				// Acme.Protoes.CS_Activity_GetPrizedAchievList
				Write((Acme.Protoes.CS_Activity_GetPrizedAchievList) model, dest);
				break;
			case 85:
				// Acme.Protoes.CS_Activity_GetQuests
				Write((Acme.Protoes.CS_Activity_GetQuests) model, dest);
				break;
			case 86:
				// Acme.Protoes.CS_Activity_GetTanSuoDataList
				Write((Acme.Protoes.CS_Activity_GetTanSuoDataList) model, dest);
				break;
			case 87:
				// Acme.Protoes.CS_Activity_PrizeAchiev
				Write((Acme.Protoes.CS_Activity_PrizeAchiev) model, dest);
				break;
			case 88:
				// Acme.Protoes.CS_Activity_RefreshQuest
				Write((Acme.Protoes.CS_Activity_RefreshQuest) model, dest);
				break;
			case 89:
				// Acme.Protoes.CS_Activity_TanSuo
				Write((Acme.Protoes.CS_Activity_TanSuo) model, dest);
				break;
			case 90:
				// Acme.Protoes.CS_Activity_UseCDKey
				Write((Acme.Protoes.CS_Activity_UseCDKey) model, dest);
				break;
			case 91:
				// Acme.Protoes.CS_Activity_WheelOfFortune
				Write((Acme.Protoes.CS_Activity_WheelOfFortune) model, dest);
				break;
			// CS_Box_OpenBox at 92 and SC_Box_OpenBox at 438 are 346 apart. Compared with the 344
			// gap for Checkin, this shows the offset drifting as the SC_ block gains extra names.
			// Look each key up in this switch rather than deriving it.
			case 92:
				// Acme.Protoes.CS_Box_OpenBox
				Write((Acme.Protoes.CS_Box_OpenBox) model, dest);
				break;
			// Keys 93 to 100 hold the eight CS_Carbon_ types. SC_Carbon_ has nine keys (439 to
			// 447) because it also lists NewCarbons at 445.
			case 93:
				// Acme.Protoes.CS_Carbon_Challenge
				Write((Acme.Protoes.CS_Carbon_Challenge) model, dest);
				break;
			case 94:
				// Acme.Protoes.CS_Carbon_ChallengeMoWang
				Write((Acme.Protoes.CS_Carbon_ChallengeMoWang) model, dest);
				break;
			case 95:
				// Acme.Protoes.CS_Carbon_ChallengeNianShou
				Write((Acme.Protoes.CS_Carbon_ChallengeNianShou) model, dest);
				break;
			case 96:
				// Acme.Protoes.CS_Carbon_ChallengeTianJiTa
				Write((Acme.Protoes.CS_Carbon_ChallengeTianJiTa) model, dest);
				break;
			case 97:
				// Acme.Protoes.CS_Carbon_GetCarbon
				Write((Acme.Protoes.CS_Carbon_GetCarbon) model, dest);
				break;
			case 98:
				// Acme.Protoes.CS_Carbon_GetCarbonList
				Write((Acme.Protoes.CS_Carbon_GetCarbonList) model, dest);
				break;
			case 99:
				// Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa
				Write((Acme.Protoes.CS_Carbon_PickupAwardsOfTianJiTa) model, dest);
				break;
			case 100:
				// Acme.Protoes.CS_Carbon_SaoDangMoWang
				Write((Acme.Protoes.CS_Carbon_SaoDangMoWang) model, dest);
				break;
			// Keys 101 to 108 hold the eight CS_Character_ types. SC_Character_ has nine,
			// including NewChas at 452, so matching suffixes again sit at uneven distances.
			case 101:
				// Acme.Protoes.CS_Character_Comp
				Write((Acme.Protoes.CS_Character_Comp) model, dest);
				break;
			case 102:
				// Acme.Protoes.CS_Character_CopyPartSmrs
				Write((Acme.Protoes.CS_Character_CopyPartSmrs) model, dest);
				break;
			case 103:
				// Acme.Protoes.CS_Character_GetCha
				Write((Acme.Protoes.CS_Character_GetCha) model, dest);
				break;
			case 104:
				// Acme.Protoes.CS_Character_GetUnlockedChas
				Write((Acme.Protoes.CS_Character_GetUnlockedChas) model, dest);
				break;
			case 105:
				// Acme.Protoes.CS_Character_SetSmrHideState
				Write((Acme.Protoes.CS_Character_SetSmrHideState) model, dest);
				break;
			case 106:
				// Acme.Protoes.CS_Character_UnwearPartSmr
				Write((Acme.Protoes.CS_Character_UnwearPartSmr) model, dest);
				break;
			case 107:
				// Acme.Protoes.CS_Character_Upgrade
				Write((Acme.Protoes.CS_Character_Upgrade) model, dest);
				break;
			case 108:
				// Acme.Protoes.CS_Character_WearPartSmr
				Write((Acme.Protoes.CS_Character_WearPartSmr) model, dest);
				break;
			// Keys 109 to 112 are CS_EquipCard_. The same word appears in
			// EquipCard_EquipCardGroupData (258), EquipCardIdLv (259) and SC_EquipCard_ (457 to
			// 460). Each is a distinct cast target with its own label.
			case 109:
				// Acme.Protoes.CS_EquipCard_GetDefaultKey
				Write((Acme.Protoes.CS_EquipCard_GetDefaultKey) model, dest);
				break;
			case 110:
				// Acme.Protoes.CS_EquipCard_GetEquipCardPool
				Write((Acme.Protoes.CS_EquipCard_GetEquipCardPool) model, dest);
				break;
			case 111:
				// Acme.Protoes.CS_EquipCard_Save
				Write((Acme.Protoes.CS_EquipCard_Save) model, dest);
				break;
			case 112:
				// Acme.Protoes.CS_EquipCard_SaveDefaultKey
				Write((Acme.Protoes.CS_EquipCard_SaveDefaultKey) model, dest);
				break;
			// Keys 113 to 125, 13 in all, are CS_Friend_. SC_Friend_ spans 18 keys (461 to 478),
			// so a suffix's position inside the two blocks need not match.
			case 113:
				// Acme.Protoes.CS_Friend_AddFriendByOneSide
				Write((Acme.Protoes.CS_Friend_AddFriendByOneSide) model, dest);
				break;
			case 114:
				// Acme.Protoes.CS_Friend_ApplyFriend
				Write((Acme.Protoes.CS_Friend_ApplyFriend) model, dest);
				break;
			case 115:
				// Acme.Protoes.CS_Friend_ApproveApply
				Write((Acme.Protoes.CS_Friend_ApproveApply) model, dest);
				break;
			case 116:
				// Acme.Protoes.CS_Friend_ApproveInvition
				Write((Acme.Protoes.CS_Friend_ApproveInvition) model, dest);
				break;
			case 117:
				// Acme.Protoes.CS_Friend_GetFriend
				Write((Acme.Protoes.CS_Friend_GetFriend) model, dest);
				break;
			case 118:
				// Acme.Protoes.CS_Friend_GetFriendList
				Write((Acme.Protoes.CS_Friend_GetFriendList) model, dest);
				break;
			case 119:
				// Acme.Protoes.CS_Friend_GetFriendsStatus
				Write((Acme.Protoes.CS_Friend_GetFriendsStatus) model, dest);
				break;
			case 120:
				// Acme.Protoes.CS_Friend_GetRecommendFriends
				Write((Acme.Protoes.CS_Friend_GetRecommendFriends) model, dest);
				break;
			case 121:
				// Acme.Protoes.CS_Friend_InviteFriendToDesk
				Write((Acme.Protoes.CS_Friend_InviteFriendToDesk) model, dest);
				break;
			case 122:
				// Acme.Protoes.CS_Friend_RefuseApply
				Write((Acme.Protoes.CS_Friend_RefuseApply) model, dest);
				break;
			case 123:
				// Acme.Protoes.CS_Friend_RefuseInvition
				Write((Acme.Protoes.CS_Friend_RefuseInvition) model, dest);
				break;
			case 124:
				// Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide
				Write((Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide) model, dest);
				break;
			case 125:
				// Acme.Protoes.CS_Friend_RemoveFriendByOneSide
				Write((Acme.Protoes.CS_Friend_RemoveFriendByOneSide) model, dest);
				break;
			// Keys 126 to 132 are the seven CS_GMatch_ types. GetRoomData alone names three types
			// here: CS_GMatch_GetRoomData at 128, GMatch_GetRoomData at 376 and
			// SC_GMatch_GetRoomData at 481.
			case 126:
				// Acme.Protoes.CS_GMatch_EnterMyFightingDesk
				Write((Acme.Protoes.CS_GMatch_EnterMyFightingDesk) model, dest);
				break;
			case 127:
				// Acme.Protoes.CS_GMatch_GetBaseData
				Write((Acme.Protoes.CS_GMatch_GetBaseData) model, dest);
				break;
			case 128:
				// Acme.Protoes.CS_GMatch_GetRoomData
				Write((Acme.Protoes.CS_GMatch_GetRoomData) model, dest);
				break;
			case 129:
				// Acme.Protoes.CS_GMatch_GetRoomVotes
				Write((Acme.Protoes.CS_GMatch_GetRoomVotes) model, dest);
				break;
			case 130:
				// Acme.Protoes.CS_GMatch_GetSelfMatchData
				Write((Acme.Protoes.CS_GMatch_GetSelfMatchData) model, dest);
				break;
			case 131:
				// Acme.Protoes.CS_GMatch_Register
				Write((Acme.Protoes.CS_GMatch_Register) model, dest);
				break;
			case 132:
				// Acme.Protoes.CS_GMatch_Vote
				Write((Acme.Protoes.CS_GMatch_Vote) model, dest);
				break;
			// CS_GNianShou_GetData is a one-key group. A single key still needs its own case and
			// break, just like the larger runs.
			case 133:
				// Acme.Protoes.CS_GNianShou_GetData
				Write((Acme.Protoes.CS_GNianShou_GetData) model, dest);
				break;
			// Keys 134 to 146, 13 in all, are CS_Hometown_. The Hometown_ types (381 to 387) and
			// SC_Hometown_ (489 to 503) are matched separately.
			case 134:
				// Acme.Protoes.CS_Hometown_Collect
				Write((Acme.Protoes.CS_Hometown_Collect) model, dest);
				break;
			case 135:
				// Acme.Protoes.CS_Hometown_CreateBuilding
				Write((Acme.Protoes.CS_Hometown_CreateBuilding) model, dest);
				break;
			case 136:
				// Acme.Protoes.CS_Hometown_EnterOther
				Write((Acme.Protoes.CS_Hometown_EnterOther) model, dest);
				break;
			case 137:
				// Acme.Protoes.CS_Hometown_GetHometownArea
				Write((Acme.Protoes.CS_Hometown_GetHometownArea) model, dest);
				break;
			case 138:
				// Acme.Protoes.CS_Hometown_GetPaiQianChaIdList
				Write((Acme.Protoes.CS_Hometown_GetPaiQianChaIdList) model, dest);
				break;
			case 139:
				// Acme.Protoes.CS_Hometown_GetPaiQianData
				Write((Acme.Protoes.CS_Hometown_GetPaiQianData) model, dest);
				break;
			case 140:
				// Acme.Protoes.CS_Hometown_GetPlayerHometownData
				Write((Acme.Protoes.CS_Hometown_GetPlayerHometownData) model, dest);
				break;
			case 141:
				// Acme.Protoes.CS_Hometown_GetRecs
				Write((Acme.Protoes.CS_Hometown_GetRecs) model, dest);
				break;
			case 142:
				// Acme.Protoes.CS_Hometown_GiveGift
				Write((Acme.Protoes.CS_Hometown_GiveGift) model, dest);
				break;
			case 143:
				// Acme.Protoes.CS_Hometown_PaiQian
				Write((Acme.Protoes.CS_Hometown_PaiQian) model, dest);
				break;
			case 144:
				// Acme.Protoes.CS_Hometown_SetLeague
				Write((Acme.Protoes.CS_Hometown_SetLeague) model, dest);
				break;
			case 145:
				// Acme.Protoes.CS_Hometown_SettlePaiQian
				Write((Acme.Protoes.CS_Hometown_SettlePaiQian) model, dest);
				break;
			case 146:
				// Acme.Protoes.CS_Hometown_UpgradeBuilding
				Write((Acme.Protoes.CS_Hometown_UpgradeBuilding) model, dest);
				break;
			// Keys 147 to 149 are CS_InvitePlayer_. CS_Player_UseInviteCode at 231 shares the
			// UseInviteCode ending with key 149, but it is a different type with a different key.
			// A name ending does not decide the case.
			case 147:
				// Acme.Protoes.CS_InvitePlayer_GetData
				Write((Acme.Protoes.CS_InvitePlayer_GetData) model, dest);
				break;
			case 148:
				// Acme.Protoes.CS_InvitePlayer_PickAward
				Write((Acme.Protoes.CS_InvitePlayer_PickAward) model, dest);
				break;
			case 149:
				// Acme.Protoes.CS_InvitePlayer_UseInviteCode
				Write((Acme.Protoes.CS_InvitePlayer_UseInviteCode) model, dest);
				break;
			// Keys 150 to 154 are CS_Item_. As a worked lookup, CS_Item_GetItem is 151 and
			// SC_Item_GetItem is 508, 357 apart, which differs again from the Box and Checkin
			// gaps.
			case 150:
				// Acme.Protoes.CS_Item_GetAllItems
				Write((Acme.Protoes.CS_Item_GetAllItems) model, dest);
				break;
			case 151:
				// Acme.Protoes.CS_Item_GetItem
				Write((Acme.Protoes.CS_Item_GetItem) model, dest);
				break;
			case 152:
				// Acme.Protoes.CS_Item_GetItemsByType
				Write((Acme.Protoes.CS_Item_GetItemsByType) model, dest);
				break;
			case 153:
				// Acme.Protoes.CS_Item_SellItem
				Write((Acme.Protoes.CS_Item_SellItem) model, dest);
				break;
			case 154:
				// Acme.Protoes.CS_Item_UseItem
				Write((Acme.Protoes.CS_Item_UseItem) model, dest);
				break;
			// Keys 155 and 156 are the two CS_JuBaoPen_ types. JuBaoPen_ElemData has its own key,
			// 390.
			case 155:
				// Acme.Protoes.CS_JuBaoPen_GetData
				Write((Acme.Protoes.CS_JuBaoPen_GetData) model, dest);
				break;
			case 156:
				// Acme.Protoes.CS_JuBaoPen_PickAward
				Write((Acme.Protoes.CS_JuBaoPen_PickAward) model, dest);
				break;
			// Keys 157 to 161 are CS_LingHunStore_. LingHunStore_GoodsData at 392 and
			// SC_LingHunStore_ at 515 to 519 are separate cases.
			case 157:
				// Acme.Protoes.CS_LingHunStore_Buy
				Write((Acme.Protoes.CS_LingHunStore_Buy) model, dest);
				break;
			case 158:
				// Acme.Protoes.CS_LingHunStore_DuiHuan
				Write((Acme.Protoes.CS_LingHunStore_DuiHuan) model, dest);
				break;
			case 159:
				// Acme.Protoes.CS_LingHunStore_GetGoodsData
				Write((Acme.Protoes.CS_LingHunStore_GetGoodsData) model, dest);
				break;
			case 160:
				// Acme.Protoes.CS_LingHunStore_GetRefreshedGoodsList
				Write((Acme.Protoes.CS_LingHunStore_GetRefreshedGoodsList) model, dest);
				break;
			case 161:
				// Acme.Protoes.CS_LingHunStore_MatualRefresh
				Write((Acme.Protoes.CS_LingHunStore_MatualRefresh) model, dest);
				break;
			// Keys 162 to 194, 33 in all, form the longest CS_ sub-run, CS_Lobby_. SC_Lobby_ runs
			// to 43 keys, so the two blocks do not line up one for one.
			case 162:
				// Acme.Protoes.CS_Lobby_AddRobotToSeat
				Write((Acme.Protoes.CS_Lobby_AddRobotToSeat) model, dest);
				break;
			case 163:
				// Acme.Protoes.CS_Lobby_ApproveInvition
				Write((Acme.Protoes.CS_Lobby_ApproveInvition) model, dest);
				break;
			case 164:
				// Acme.Protoes.CS_Lobby_ChangeCha
				Write((Acme.Protoes.CS_Lobby_ChangeCha) model, dest);
				break;
			case 165:
				// Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket
				Write((Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket) model, dest);
				break;
			case 166:
				// Acme.Protoes.CS_Lobby_ChangeDeskMemo
				Write((Acme.Protoes.CS_Lobby_ChangeDeskMemo) model, dest);
				break;
			case 167:
				// Acme.Protoes.CS_Lobby_ChangeDeskPwd
				Write((Acme.Protoes.CS_Lobby_ChangeDeskPwd) model, dest);
				break;
			case 168:
				// Acme.Protoes.CS_Lobby_ChangeGroup
				Write((Acme.Protoes.CS_Lobby_ChangeGroup) model, dest);
				break;
			case 169:
				// Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn
				Write((Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn) model, dest);
				break;
			case 170:
				// Acme.Protoes.CS_Lobby_ClearSeat
				Write((Acme.Protoes.CS_Lobby_ClearSeat) model, dest);
				break;
			case 171:
				// Acme.Protoes.CS_Lobby_CreateDesk
				Write((Acme.Protoes.CS_Lobby_CreateDesk) model, dest);
				break;
			case 172:
				// Acme.Protoes.CS_Lobby_EnterDesk
				Write((Acme.Protoes.CS_Lobby_EnterDesk) model, dest);
				break;
			// CS_Lobby_EnterDesk is 172 and CS_Lobby_EnterDesk4Watch is 173. An EnterDesk object
			// sent with 173 is cast to EnterDesk4Watch instead, so the key the caller uses decides
			// the target even between near-identical names.
			case 173:
				// Acme.Protoes.CS_Lobby_EnterDesk4Watch
				Write((Acme.Protoes.CS_Lobby_EnterDesk4Watch) model, dest);
				break;
			case 174:
				// Acme.Protoes.CS_Lobby_EnterJJLobby
				Write((Acme.Protoes.CS_Lobby_EnterJJLobby) model, dest);
				break;
			case 175:
				// Acme.Protoes.CS_Lobby_ExitDesk
				Write((Acme.Protoes.CS_Lobby_ExitDesk) model, dest);
				break;
			case 176:
				// Acme.Protoes.CS_Lobby_ExitJJLobby
				Write((Acme.Protoes.CS_Lobby_ExitJJLobby) model, dest);
				break;
			case 177:
				// Acme.Protoes.CS_Lobby_ForbidCha
				Write((Acme.Protoes.CS_Lobby_ForbidCha) model, dest);
				break;
			case 178:
				// Acme.Protoes.CS_Lobby_ForceExitFight
				Write((Acme.Protoes.CS_Lobby_ForceExitFight) model, dest);
				break;
			case 179:
				// Acme.Protoes.CS_Lobby_GetCanInvitePlayerList
				Write((Acme.Protoes.CS_Lobby_GetCanInvitePlayerList) model, dest);
				break;
			case 180:
				// Acme.Protoes.CS_Lobby_GetDeskData
				Write((Acme.Protoes.CS_Lobby_GetDeskData) model, dest);
				break;
			case 181:
				// Acme.Protoes.CS_Lobby_GetDeskForbidChas
				Write((Acme.Protoes.CS_Lobby_GetDeskForbidChas) model, dest);
				break;
			case 182:
				// Acme.Protoes.CS_Lobby_GetMyJJData
				Write((Acme.Protoes.CS_Lobby_GetMyJJData) model, dest);
				break;
			case 183:
				// Acme.Protoes.CS_Lobby_GetSeaterInfo
				Write((Acme.Protoes.CS_Lobby_GetSeaterInfo) model, dest);
				break;
			case 184:
				// Acme.Protoes.CS_Lobby_GetSeaterStatus
				Write((Acme.Protoes.CS_Lobby_GetSeaterStatus) model, dest);
				break;
			case 185:
				// Acme.Protoes.CS_Lobby_Handdown
				Write((Acme.Protoes.CS_Lobby_Handdown) model, dest);
				break;
			case 186:
				// Acme.Protoes.CS_Lobby_Handup
				Write((Acme.Protoes.CS_Lobby_Handup) model, dest);
				break;
			case 187:
				// Acme.Protoes.CS_Lobby_InviteToDesk
				Write((Acme.Protoes.CS_Lobby_InviteToDesk) model, dest);
				break;
			case 188:
				// Acme.Protoes.CS_Lobby_QuickEnterDesk
				Write((Acme.Protoes.CS_Lobby_QuickEnterDesk) model, dest);
				break;
			case 189:
				// Acme.Protoes.CS_Lobby_RefuseInvition
				Write((Acme.Protoes.CS_Lobby_RefuseInvition) model, dest);
				break;
			case 190:
				// Acme.Protoes.CS_Lobby_SearchDesks
				Write((Acme.Protoes.CS_Lobby_SearchDesks) model, dest);
				break;
			case 191:
				// Acme.Protoes.CS_Lobby_SearchDesksWithPwd
				Write((Acme.Protoes.CS_Lobby_SearchDesksWithPwd) model, dest);
				break;
			case 192:
				// Acme.Protoes.CS_Lobby_SendDeskShortMsg
				Write((Acme.Protoes.CS_Lobby_SendDeskShortMsg) model, dest);
				break;
			case 193:
				// Acme.Protoes.CS_Lobby_SendVoice
				Write((Acme.Protoes.CS_Lobby_SendVoice) model, dest);
				break;
			case 194:
				// Acme.Protoes.CS_Lobby_UseCardSack
				Write((Acme.Protoes.CS_Lobby_UseCardSack) model, dest);
				break;
			// Keys 195 to 205 are the eleven CS_Mail_ types. SC_Mail_ also has eleven (563 to
			// 573), but its name lists differ, so equal counts do not mean equal positions.
			case 195:
				// Acme.Protoes.CS_Mail_ExtractAll
				Write((Acme.Protoes.CS_Mail_ExtractAll) model, dest);
				break;
			case 196:
				// Acme.Protoes.CS_Mail_ExtractAttachment
				Write((Acme.Protoes.CS_Mail_ExtractAttachment) model, dest);
				break;
			case 197:
				// Acme.Protoes.CS_Mail_GetMailData
				Write((Acme.Protoes.CS_Mail_GetMailData) model, dest);
				break;
			case 198:
				// Acme.Protoes.CS_Mail_GetMailList
				Write((Acme.Protoes.CS_Mail_GetMailList) model, dest);
				break;
			case 199:
				// Acme.Protoes.CS_Mail_GetUnReadMailCnt
				Write((Acme.Protoes.CS_Mail_GetUnReadMailCnt) model, dest);
				break;
			case 200:
				// Acme.Protoes.CS_Mail_LockMail
				Write((Acme.Protoes.CS_Mail_LockMail) model, dest);
				break;
			case 201:
				// Acme.Protoes.CS_Mail_Readed
				Write((Acme.Protoes.CS_Mail_Readed) model, dest);
				break;
			case 202:
				// Acme.Protoes.CS_Mail_RemoveGarbageMails
				Write((Acme.Protoes.CS_Mail_RemoveGarbageMails) model, dest);
				break;
			case 203:
				// Acme.Protoes.CS_Mail_RemoveMails
				Write((Acme.Protoes.CS_Mail_RemoveMails) model, dest);
				break;
			case 204:
				// Acme.Protoes.CS_Mail_SendMail
				Write((Acme.Protoes.CS_Mail_SendMail) model, dest);
				break;
			case 205:
				// Acme.Protoes.CS_Mail_UnlockMail
				Write((Acme.Protoes.CS_Mail_UnlockMail) model, dest);
				break;
			// Keys 206 to 209 are CS_Misc_. SC_Misc_ has only three keys (574 to 576).
			case 206:
				// Acme.Protoes.CS_Misc_GetExtElem
				Write((Acme.Protoes.CS_Misc_GetExtElem) model, dest);
				break;
			case 207:
				// Acme.Protoes.CS_Misc_GetExtElemList
				Write((Acme.Protoes.CS_Misc_GetExtElemList) model, dest);
				break;
			case 208:
				// Acme.Protoes.CS_Misc_GetServerTime
				Write((Acme.Protoes.CS_Misc_GetServerTime) model, dest);
				break;
			case 209:
				// Acme.Protoes.CS_Misc_ReportPlayerAction
				Write((Acme.Protoes.CS_Misc_ReportPlayerAction) model, dest);
				break;
			// Keys 210 to 217 are the eight CS_PGroup_ types. SC_PGroup_ spans ten keys (577 to
			// 586).
			case 210:
				// Acme.Protoes.CS_PGroup_ApproveInvition
				Write((Acme.Protoes.CS_PGroup_ApproveInvition) model, dest);
				break;
			case 211:
				// Acme.Protoes.CS_PGroup_CreatePGroup
				Write((Acme.Protoes.CS_PGroup_CreatePGroup) model, dest);
				break;
			case 212:
				// Acme.Protoes.CS_PGroup_EnterPGroup
				Write((Acme.Protoes.CS_PGroup_EnterPGroup) model, dest);
				break;
			case 213:
				// Acme.Protoes.CS_PGroup_ExitPGroup
				Write((Acme.Protoes.CS_PGroup_ExitPGroup) model, dest);
				break;
			case 214:
				// Acme.Protoes.CS_PGroup_GetPGroup
				Write((Acme.Protoes.CS_PGroup_GetPGroup) model, dest);
				break;
			case 215:
				// Acme.Protoes.CS_PGroup_InviteFriendToPGroup
				Write((Acme.Protoes.CS_PGroup_InviteFriendToPGroup) model, dest);
				break;
			case 216:
				// Acme.Protoes.CS_PGroup_Match
				Write((Acme.Protoes.CS_PGroup_Match) model, dest);
				break;
			case 217:
				// Acme.Protoes.CS_PGroup_RefuseInvition
				Write((Acme.Protoes.CS_PGroup_RefuseInvition) model, dest);
				break;
			// Keys 218 to 231, 14 in all, are CS_Player_. Player_PlayerData at 418, PlayerStatus
			// at 419 and SC_Player_ at 587 to 601 are handled by their own cases.
			case 218:
				// Acme.Protoes.CS_Player_ChangeChengHao
				Write((Acme.Protoes.CS_Player_ChangeChengHao) model, dest);
				break;
			case 219:
				// Acme.Protoes.CS_Player_ChangeHead
				Write((Acme.Protoes.CS_Player_ChangeHead) model, dest);
				break;
			case 220:
				// Acme.Protoes.CS_Player_ChangeNickName
				Write((Acme.Protoes.CS_Player_ChangeNickName) model, dest);
				break;
			case 221:
				// Acme.Protoes.CS_Player_CreatePlayer
				Write((Acme.Protoes.CS_Player_CreatePlayer) model, dest);
				break;
			case 222:
				// Acme.Protoes.CS_Player_GetAllData
				Write((Acme.Protoes.CS_Player_GetAllData) model, dest);
				break;
			case 223:
				// Acme.Protoes.CS_Player_GetInviteData
				Write((Acme.Protoes.CS_Player_GetInviteData) model, dest);
				break;
			case 224:
				// Acme.Protoes.CS_Player_GetPlayer
				Write((Acme.Protoes.CS_Player_GetPlayer) model, dest);
				break;
			case 225:
				// Acme.Protoes.CS_Player_GetPlayerStatus
				Write((Acme.Protoes.CS_Player_GetPlayerStatus) model, dest);
				break;
			case 226:
				// Acme.Protoes.CS_Player_LockGlobalShortMsg
				Write((Acme.Protoes.CS_Player_LockGlobalShortMsg) model, dest);
				break;
			case 227:
				// Acme.Protoes.CS_Player_ModiSigDesc
				Write((Acme.Protoes.CS_Player_ModiSigDesc) model, dest);
				break;
			case 228:
				// Acme.Protoes.CS_Player_SearchPlayers
				Write((Acme.Protoes.CS_Player_SearchPlayers) model, dest);
				break;
			case 229:
				// Acme.Protoes.CS_Player_SelectPlayer
				Write((Acme.Protoes.CS_Player_SelectPlayer) model, dest);
				break;
			case 230:
				// Acme.Protoes.CS_Player_SelectPlayer4Admin
				Write((Acme.Protoes.CS_Player_SelectPlayer4Admin) model, dest);
				break;
			case 231:
				// Acme.Protoes.CS_Player_UseInviteCode
				Write((Acme.Protoes.CS_Player_UseInviteCode) model, dest);
				break;
			// CS_Rank_GetRankList is a single-key group. RankElem at 420 and SC_Rank_ at 602 to
			// 603 are separate.
			case 232:
				// Acme.Protoes.CS_Rank_GetRankList
				Write((Acme.Protoes.CS_Rank_GetRankList) model, dest);
				break;
			// Keys 233 to 235 are CS_RemoteStorage_. The matching SC_RemoteStorage_ names sit at
			// 604 to 606.
			case 233:
				// Acme.Protoes.CS_RemoteStorage_GetElem
				Write((Acme.Protoes.CS_RemoteStorage_GetElem) model, dest);
				break;
			case 234:
				// Acme.Protoes.CS_RemoteStorage_GetList
				Write((Acme.Protoes.CS_RemoteStorage_GetList) model, dest);
				break;
			case 235:
				// Acme.Protoes.CS_RemoteStorage_SaveElem
				Write((Acme.Protoes.CS_RemoteStorage_SaveElem) model, dest);
				break;
			// Keys 236 to 240 are CS_ShortMsg_. ShortMsg_ types (626 to 628) and SC_ShortMsg_ (607
			// to 611) are matched separately.
			case 236:
				// Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList
				Write((Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList) model, dest);
				break;
			case 237:
				// Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList
				Write((Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList) model, dest);
				break;
			case 238:
				// Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList
				Write((Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList) model, dest);
				break;
			case 239:
				// Acme.Protoes.CS_ShortMsg_ReadedShortMsgs
				Write((Acme.Protoes.CS_ShortMsg_ReadedShortMsgs) model, dest);
				break;
			case 240:
				// Acme.Protoes.CS_ShortMsg_SendShortMsg
				Write((Acme.Protoes.CS_ShortMsg_SendShortMsg) model, dest);
				break;
			// Keys 241 to 246 are the six CS_Store_ types. SC_Store_ has seven (612 to 618).
			// Store_GoodsData is at 631.
			case 241:
				// Acme.Protoes.CS_Store_Buy
				Write((Acme.Protoes.CS_Store_Buy) model, dest);
				break;
			case 242:
				// Acme.Protoes.CS_Store_GetCommonGoodsList
				Write((Acme.Protoes.CS_Store_GetCommonGoodsList) model, dest);
				break;
			case 243:
				// Acme.Protoes.CS_Store_GetGoodsData
				Write((Acme.Protoes.CS_Store_GetGoodsData) model, dest);
				break;
			case 244:
				// Acme.Protoes.CS_Store_GetOrderId
				Write((Acme.Protoes.CS_Store_GetOrderId) model, dest);
				break;
			case 245:
				// Acme.Protoes.CS_Store_GetRefreshedGoodsList
				Write((Acme.Protoes.CS_Store_GetRefreshedGoodsList) model, dest);
				break;
			case 246:
				// Acme.Protoes.CS_Store_MatualRefresh
				Write((Acme.Protoes.CS_Store_MatualRefresh) model, dest);
				break;
			// Keys 247 and 248 are CS_TimeRef_. TimeRef_TimeRefElemData is 635 and SC_TimeRef_ is
			// 619 to 620.
			case 247:
				// Acme.Protoes.CS_TimeRef_GetTimeRefElem
				Write((Acme.Protoes.CS_TimeRef_GetTimeRefElem) model, dest);
				break;
			case 248:
				// Acme.Protoes.CS_TimeRef_GetTimeRefElemList
				Write((Acme.Protoes.CS_TimeRef_GetTimeRefElemList) model, dest);
				break;
			// Keys 249 and 250 are CS_User_. User_PlayerInfo at 636 and SC_User_ at 621 to 622
			// each have their own labels.
			case 249:
				// Acme.Protoes.CS_User_ValidateToken
				Write((Acme.Protoes.CS_User_ValidateToken) model, dest);
				break;
			case 250:
				// Acme.Protoes.CS_User_ValidateToken4Pressure
				Write((Acme.Protoes.CS_User_ValidateToken4Pressure) model, dest);
				break;
			// Keys 251 to 253 are CS_Vip_ and close the CS_ block. Vip_VipData is the final key,
			// 637.
			case 251:
				// Acme.Protoes.CS_Vip_GetVipData
				Write((Acme.Protoes.CS_Vip_GetVipData) model, dest);
				break;
			case 252:
				// Acme.Protoes.CS_Vip_PickupVipAwards
				Write((Acme.Protoes.CS_Vip_PickupVipAwards) model, dest);
				break;
			case 253:
				// Acme.Protoes.CS_Vip_PickupVipAwards2
				Write((Acme.Protoes.CS_Vip_PickupVipAwards2) model, dest);
				// Ends key 253, the last CS_ case. The 177 CS_ keys are bounded by 77 and 253
				// inclusive.
				break;
			// Keys 254 to 257 are EC, ECE, ECO and ECR, in that order. Each is a separate cast
			// target, even though the names share leading letters.
			case 254:
				// Acme.Protoes.EC
				Write((Acme.Protoes.EC) model, dest);
				break;
			case 255:
				// Acme.Protoes.ECE
				Write((Acme.Protoes.ECE) model, dest);
				break;
			case 256:
				// Acme.Protoes.ECO
				Write((Acme.Protoes.ECO) model, dest);
				break;
			case 257:
				// Acme.Protoes.ECR
				Write((Acme.Protoes.ECR) model, dest);
				break;
			// Keys 258 and 259 are the two EquipCard_ types. They sit between the EC group and the
			// FC_Fight_ block.
			case 258:
				// Acme.Protoes.EquipCard_EquipCardGroupData
				Write((Acme.Protoes.EquipCard_EquipCardGroupData) model, dest);
				break;
			case 259:
				// Acme.Protoes.EquipCardIdLv
				Write((Acme.Protoes.EquipCardIdLv) model, dest);
				break;
			// Keys 260 to 346, 87 in all, are the FC_Fight_ types, the largest run outside CS_ and
			// SC_. The count includes two nested types at 312 and 320.
			case 260:
				// Acme.Protoes.FC_Fight_ActionBegan
				Write((Acme.Protoes.FC_Fight_ActionBegan) model, dest);
				break;
			case 261:
				// Acme.Protoes.FC_Fight_ActionEnded
				Write((Acme.Protoes.FC_Fight_ActionEnded) model, dest);
				break;
			// FC_Fight_AddWaitTime at 262 against CF_Fight_AddWaitTime at 5 gives a gap of 257.
			// Later pairs differ by other amounts, as the case at 271 shows.
			case 262:
				// Acme.Protoes.FC_Fight_AddWaitTime
				Write((Acme.Protoes.FC_Fight_AddWaitTime) model, dest);
				break;
			case 263:
				// Acme.Protoes.FC_Fight_AirDropExtendBuilding
				Write((Acme.Protoes.FC_Fight_AirDropExtendBuilding) model, dest);
				break;
			case 264:
				// Acme.Protoes.FC_Fight_AllSeatInitOp
				Write((Acme.Protoes.FC_Fight_AllSeatInitOp) model, dest);
				break;
			case 265:
				// Acme.Protoes.FC_Fight_AnsForAssignRoll2Op
				Write((Acme.Protoes.FC_Fight_AnsForAssignRoll2Op) model, dest);
				break;
			case 266:
				// Acme.Protoes.FC_Fight_AnsForAssignRollOp
				Write((Acme.Protoes.FC_Fight_AnsForAssignRollOp) model, dest);
				break;
			case 267:
				// Acme.Protoes.FC_Fight_AnsForBarContinue
				Write((Acme.Protoes.FC_Fight_AnsForBarContinue) model, dest);
				break;
			case 268:
				// Acme.Protoes.FC_Fight_AnsForBuyLuZhangOp
				Write((Acme.Protoes.FC_Fight_AnsForBuyLuZhangOp) model, dest);
				break;
			case 269:
				// Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp
				Write((Acme.Protoes.FC_Fight_AnsForChenMoShiJinOp) model, dest);
				break;
			case 270:
				// Acme.Protoes.FC_Fight_AnsForDestroyCraftOp
				Write((Acme.Protoes.FC_Fight_AnsForDestroyCraftOp) model, dest);
				break;
			// FC_Fight_AnsForOp_DestroyOneBuilding has no CF_Fight_ name with the same suffix. The
			// CF_ to FC_ gap therefore moves from 259 (AnsForDestroyCraftOp, 11 and 270) to 260
			// (AnsForOp_FengShuiDaShi, 12 and 272).
			case 271:
				// Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding
				Write((Acme.Protoes.FC_Fight_AnsForOp_DestroyOneBuilding) model, dest);
				break;
			case 272:
				// Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi
				Write((Acme.Protoes.FC_Fight_AnsForOp_FengShuiDaShi) model, dest);
				break;
			case 273:
				// Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding
				Write((Acme.Protoes.FC_Fight_AnsForOp_MoveBuilding) model, dest);
				break;
			case 274:
				// Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou
				Write((Acme.Protoes.FC_Fight_AnsForOp_PoDanNuHou) model, dest);
				break;
			case 275:
				// Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang
				Write((Acme.Protoes.FC_Fight_AnsForOp_ShenBingTianJiang) model, dest);
				break;
			case 276:
				// Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi
				Write((Acme.Protoes.FC_Fight_AnsForOp_WuQiDaShi) model, dest);
				break;
			case 277:
				// Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong
				Write((Acme.Protoes.FC_Fight_AnsForOp_YiDongBuDong) model, dest);
				break;
			case 278:
				// Acme.Protoes.FC_Fight_AnsForPK
				Write((Acme.Protoes.FC_Fight_AnsForPK) model, dest);
				break;
			case 279:
				// Acme.Protoes.FC_Fight_AnsForRerollOp
				Write((Acme.Protoes.FC_Fight_AnsForRerollOp) model, dest);
				break;
			case 280:
				// Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp
				Write((Acme.Protoes.FC_Fight_AnsForSheMingYiJiOp) model, dest);
				break;
			case 281:
				// Acme.Protoes.FC_Fight_AnsForTransPos
				Write((Acme.Protoes.FC_Fight_AnsForTransPos) model, dest);
				break;
			case 282:
				// Acme.Protoes.FC_Fight_AnsForWanLiuOp
				Write((Acme.Protoes.FC_Fight_AnsForWanLiuOp) model, dest);
				break;
			case 283:
				// Acme.Protoes.FC_Fight_AnsForZhengFuOp
				Write((Acme.Protoes.FC_Fight_AnsForZhengFuOp) model, dest);
				break;
			case 284:
				// Acme.Protoes.FC_Fight_BarGuessRst
				Write((Acme.Protoes.FC_Fight_BarGuessRst) model, dest);
				break;
			case 285:
				// Acme.Protoes.FC_Fight_BarReadyGuess
				Write((Acme.Protoes.FC_Fight_BarReadyGuess) model, dest);
				break;
			case 286:
				// Acme.Protoes.FC_Fight_BornOp
				Write((Acme.Protoes.FC_Fight_BornOp) model, dest);
				break;
			case 287:
				// Acme.Protoes.FC_Fight_Broken
				Write((Acme.Protoes.FC_Fight_Broken) model, dest);
				break;
			case 288:
				// Acme.Protoes.FC_Fight_BuyBuilding
				Write((Acme.Protoes.FC_Fight_BuyBuilding) model, dest);
				break;
			case 289:
				// Acme.Protoes.FC_Fight_BuyBuildingArea
				Write((Acme.Protoes.FC_Fight_BuyBuildingArea) model, dest);
				break;
			case 290:
				// Acme.Protoes.FC_Fight_BuyBuildings
				Write((Acme.Protoes.FC_Fight_BuyBuildings) model, dest);
				break;
			case 291:
				// Acme.Protoes.FC_Fight_BuyExtendBuilding
				Write((Acme.Protoes.FC_Fight_BuyExtendBuilding) model, dest);
				break;
			case 292:
				// Acme.Protoes.FC_Fight_CancelWaitOp
				Write((Acme.Protoes.FC_Fight_CancelWaitOp) model, dest);
				break;
			case 293:
				// Acme.Protoes.FC_Fight_CashChanged
				Write((Acme.Protoes.FC_Fight_CashChanged) model, dest);
				break;
			case 294:
				// Acme.Protoes.FC_Fight_ChangeDirection
				Write((Acme.Protoes.FC_Fight_ChangeDirection) model, dest);
				break;
			case 295:
				// Acme.Protoes.FC_Fight_ConstructCraft
				Write((Acme.Protoes.FC_Fight_ConstructCraft) model, dest);
				break;
			case 296:
				// Acme.Protoes.FC_Fight_CritAtt
				Write((Acme.Protoes.FC_Fight_CritAtt) model, dest);
				break;
			case 297:
				// Acme.Protoes.FC_Fight_DestoryCraft
				Write((Acme.Protoes.FC_Fight_DestoryCraft) model, dest);
				break;
			case 298:
				// Acme.Protoes.FC_Fight_DestroyExtendBuilding
				Write((Acme.Protoes.FC_Fight_DestroyExtendBuilding) model, dest);
				break;
			case 299:
				// Acme.Protoes.FC_Fight_DistroyBuilding
				Write((Acme.Protoes.FC_Fight_DistroyBuilding) model, dest);
				break;
			case 300:
				// Acme.Protoes.FC_Fight_DrinkBlood
				Write((Acme.Protoes.FC_Fight_DrinkBlood) model, dest);
				break;
			case 301:
				// Acme.Protoes.FC_Fight_DropActionCards
				Write((Acme.Protoes.FC_Fight_DropActionCards) model, dest);
				break;
			case 302:
				// Acme.Protoes.FC_Fight_DropFCards
				Write((Acme.Protoes.FC_Fight_DropFCards) model, dest);
				break;
			case 303:
				// Acme.Protoes.FC_Fight_EndHandFCardInPKTurn
				Write((Acme.Protoes.FC_Fight_EndHandFCardInPKTurn) model, dest);
				break;
			case 304:
				// Acme.Protoes.FC_Fight_EnterBar
				Write((Acme.Protoes.FC_Fight_EnterBar) model, dest);
				break;
			case 305:
				// Acme.Protoes.FC_Fight_EnterPK
				Write((Acme.Protoes.FC_Fight_EnterPK) model, dest);
				break;
			case 306:
				// Acme.Protoes.FC_Fight_Err
				Write((Acme.Protoes.FC_Fight_Err) model, dest);
				break;
			case 307:
				// Acme.Protoes.FC_Fight_ExitBar
				Write((Acme.Protoes.FC_Fight_ExitBar) model, dest);
				break;
			case 308:
				// Acme.Protoes.FC_Fight_ExploreCashChanged
				Write((Acme.Protoes.FC_Fight_ExploreCashChanged) model, dest);
				break;
			case 309:
				// Acme.Protoes.FC_Fight_GainBuff
				Write((Acme.Protoes.FC_Fight_GainBuff) model, dest);
				break;
			case 310:
				// Acme.Protoes.FC_Fight_GainBuildingArea
				Write((Acme.Protoes.FC_Fight_GainBuildingArea) model, dest);
				break;
			// FC_Fight_GainCards at 311 is followed directly by its nested type at 312. The
			// containing type and the nested type are cast and written by separate cases.
			case 311:
				// Acme.Protoes.FC_Fight_GainCards
				Write((Acme.Protoes.FC_Fight_GainCards) model, dest);
				break;
			// The nested FC_Fight_GainCards.Fight_SourceType takes the key right after its
			// containing type. The same holds for every nested type in this switch: 320, 353, 354,
			// 357, 374, 401, 402, 470 and 483.
			case 312:
				// Acme.Protoes.FC_Fight_GainCards.Fight_SourceType
				Write((Acme.Protoes.FC_Fight_GainCards.Fight_SourceType) model, dest);
				break;
			case 313:
				// Acme.Protoes.FC_Fight_GetAreaInfo
				Write((Acme.Protoes.FC_Fight_GetAreaInfo) model, dest);
				break;
			case 314:
				// Acme.Protoes.FC_Fight_GetFSeatStast
				Write((Acme.Protoes.FC_Fight_GetFSeatStast) model, dest);
				break;
			case 315:
				// Acme.Protoes.FC_Fight_GetPKCandiCardList
				Write((Acme.Protoes.FC_Fight_GetPKCandiCardList) model, dest);
				break;
			case 316:
				// Acme.Protoes.FC_Fight_GetSeaterData
				Write((Acme.Protoes.FC_Fight_GetSeaterData) model, dest);
				break;
			case 317:
				// Acme.Protoes.FC_Fight_GetSeaterLineState
				Write((Acme.Protoes.FC_Fight_GetSeaterLineState) model, dest);
				break;
			case 318:
				// Acme.Protoes.FC_Fight_HandFCard
				Write((Acme.Protoes.FC_Fight_HandFCard) model, dest);
				break;
			case 319:
				// Acme.Protoes.FC_Fight_HpChanged
				Write((Acme.Protoes.FC_Fight_HpChanged) model, dest);
				break;
			// FC_Fight_HpChanged at 319 is followed by its nested Fight_HpChangedReason at 320.
			// Sending 319 with a Fight_HpChangedReason object casts it to the outer type instead.
			case 320:
				// Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason
				Write((Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason) model, dest);
				break;
			case 321:
				// Acme.Protoes.FC_Fight_LoseBuff
				Write((Acme.Protoes.FC_Fight_LoseBuff) model, dest);
				break;
			case 322:
				// Acme.Protoes.FC_Fight_LoseBuildingArea
				Write((Acme.Protoes.FC_Fight_LoseBuildingArea) model, dest);
				break;
			case 323:
				// Acme.Protoes.FC_Fight_LoseCards
				Write((Acme.Protoes.FC_Fight_LoseCards) model, dest);
				break;
			case 324:
				// Acme.Protoes.FC_Fight_MaxTurnChanged
				Write((Acme.Protoes.FC_Fight_MaxTurnChanged) model, dest);
				break;
			case 325:
				// Acme.Protoes.FC_Fight_NothingInBar
				Write((Acme.Protoes.FC_Fight_NothingInBar) model, dest);
				break;
			case 326:
				// Acme.Protoes.FC_Fight_Noti_Buff
				Write((Acme.Protoes.FC_Fight_Noti_Buff) model, dest);
				break;
			case 327:
				// Acme.Protoes.FC_Fight_Noti_Card
				Write((Acme.Protoes.FC_Fight_Noti_Card) model, dest);
				break;
			case 328:
				// Acme.Protoes.FC_Fight_Noti_NeedPay
				Write((Acme.Protoes.FC_Fight_Noti_NeedPay) model, dest);
				break;
			case 329:
				// Acme.Protoes.FC_Fight_PassStartBuilding
				Write((Acme.Protoes.FC_Fight_PassStartBuilding) model, dest);
				break;
			case 330:
				// Acme.Protoes.FC_Fight_PKAtt
				Write((Acme.Protoes.FC_Fight_PKAtt) model, dest);
				break;
			case 331:
				// Acme.Protoes.FC_Fight_PKResult
				Write((Acme.Protoes.FC_Fight_PKResult) model, dest);
				break;
			case 332:
				// Acme.Protoes.FC_Fight_PKTurnChanged
				Write((Acme.Protoes.FC_Fight_PKTurnChanged) model, dest);
				break;
			case 333:
				// Acme.Protoes.FC_Fight_Roll
				Write((Acme.Protoes.FC_Fight_Roll) model, dest);
				break;
			case 334:
				// Acme.Protoes.FC_Fight_SealAreasAndBuildings
				Write((Acme.Protoes.FC_Fight_SealAreasAndBuildings) model, dest);
				break;
			case 335:
				// Acme.Protoes.FC_Fight_SeaterFStatusChanged
				Write((Acme.Protoes.FC_Fight_SeaterFStatusChanged) model, dest);
				break;
			case 336:
				// Acme.Protoes.FC_Fight_SetIsHost
				Write((Acme.Protoes.FC_Fight_SetIsHost) model, dest);
				break;
			case 337:
				// Acme.Protoes.FC_Fight_Skip
				Write((Acme.Protoes.FC_Fight_Skip) model, dest);
				break;
			case 338:
				// Acme.Protoes.FC_Fight_TotalWealthChanged
				Write((Acme.Protoes.FC_Fight_TotalWealthChanged) model, dest);
				break;
			case 339:
				// Acme.Protoes.FC_Fight_TransToLoc
				Write((Acme.Protoes.FC_Fight_TransToLoc) model, dest);
				break;
			case 340:
				// Acme.Protoes.FC_Fight_TriggerSkill
				Write((Acme.Protoes.FC_Fight_TriggerSkill) model, dest);
				break;
			case 341:
				// Acme.Protoes.FC_Fight_TurnChanged
				Write((Acme.Protoes.FC_Fight_TurnChanged) model, dest);
				break;
			case 342:
				// Acme.Protoes.FC_Fight_UpdFSeatStast
				Write((Acme.Protoes.FC_Fight_UpdFSeatStast) model, dest);
				break;
			case 343:
				// Acme.Protoes.FC_Fight_UseFCard
				Write((Acme.Protoes.FC_Fight_UseFCard) model, dest);
				break;
			case 344:
				// Acme.Protoes.FC_Fight_UseTCard
				Write((Acme.Protoes.FC_Fight_UseTCard) model, dest);
				break;
			case 345:
				// Acme.Protoes.FC_Fight_WaitOp
				Write((Acme.Protoes.FC_Fight_WaitOp) model, dest);
				break;
			case 346:
				// Acme.Protoes.FC_Fight_Walk
				Write((Acme.Protoes.FC_Fight_Walk) model, dest);
				// Closes key 346, the last FC_Fight_ case. The Fight_ types begin at 347.
				break;
			// Keys 347 to 365, 19 in all, are the Fight_ types. They include three nested types:
			// 353 and 354 under Fight_MapRoomData, and 357 under Fight_PKRoomData.
			case 347:
				// Acme.Protoes.Fight_BarRoomData
				Write((Acme.Protoes.Fight_BarRoomData) model, dest);
				break;
			case 348:
				// Acme.Protoes.Fight_CardData
				Write((Acme.Protoes.Fight_CardData) model, dest);
				break;
			case 349:
				// Acme.Protoes.Fight_DirectBuildingData
				Write((Acme.Protoes.Fight_DirectBuildingData) model, dest);
				break;
			case 350:
				// Acme.Protoes.Fight_GameData
				Write((Acme.Protoes.Fight_GameData) model, dest);
				break;
			case 351:
				// Acme.Protoes.Fight_InitData
				Write((Acme.Protoes.Fight_InitData) model, dest);
				break;
			case 352:
				// Acme.Protoes.Fight_MapRoomData
				Write((Acme.Protoes.Fight_MapRoomData) model, dest);
				break;
			// Fight_MapRoomData at 352 has two nested types, at 353 and 354. They follow the
			// containing type in name order, AreaData then CraftAreaData.
			case 353:
				// Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData
				Write((Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData) model, dest);
				break;
			case 354:
				// Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData
				Write((Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData) model, dest);
				break;
			case 355:
				// Acme.Protoes.Fight_PayReason
				Write((Acme.Protoes.Fight_PayReason) model, dest);
				break;
			case 356:
				// Acme.Protoes.Fight_PKRoomData
				Write((Acme.Protoes.Fight_PKRoomData) model, dest);
				break;
			// Fight_PKRoomData at 356 is followed by its nested ChaPKData at 357. Fight_RoomType
			// continues at 358.
			case 357:
				// Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData
				Write((Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData) model, dest);
				break;
			case 358:
				// Acme.Protoes.Fight_RoomType
				Write((Acme.Protoes.Fight_RoomType) model, dest);
				break;
			case 359:
				// Acme.Protoes.Fight_SeaterData
				Write((Acme.Protoes.Fight_SeaterData) model, dest);
				break;
			case 360:
				// Acme.Protoes.Fight_SeaterLineState
				Write((Acme.Protoes.Fight_SeaterLineState) model, dest);
				break;
			case 361:
				// Acme.Protoes.Fight_WaitOption_AnsForPKOp
				Write((Acme.Protoes.Fight_WaitOption_AnsForPKOp) model, dest);
				break;
			case 362:
				// Acme.Protoes.Fight_WaitOption_HandFCard
				Write((Acme.Protoes.Fight_WaitOption_HandFCard) model, dest);
				break;
			case 363:
				// Acme.Protoes.Fight_WaitOption_RerollOp
				Write((Acme.Protoes.Fight_WaitOption_RerollOp) model, dest);
				break;
			case 364:
				// Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp
				Write((Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp) model, dest);
				break;
			case 365:
				// Acme.Protoes.Fight_Wealth
				Write((Acme.Protoes.Fight_Wealth) model, dest);
				break;
			// Keys 366 and 367 are Friend_FriendData and Friend_FriendGroup. They are separate
			// from CS_Friend_ and SC_Friend_.
			case 366:
				// Acme.Protoes.Friend_FriendData
				Write((Acme.Protoes.Friend_FriendData) model, dest);
				break;
			case 367:
				// Acme.Protoes.Friend_FriendGroup
				Write((Acme.Protoes.Friend_FriendGroup) model, dest);
				break;
			// BroadCastToClient ends three type names with three keys: GC_Sys at 368, NC_Sys at
			// 414 and SN_Sys at 629. Sharing an ending does not share a case.
			case 368:
				// Acme.Protoes.GC_Sys_BroadCastToClient
				Write((Acme.Protoes.GC_Sys_BroadCastToClient) model, dest);
				break;
			case 369:
				// Acme.Protoes.GC_Sys_ReadyToDisconnectClient
				Write((Acme.Protoes.GC_Sys_ReadyToDisconnectClient) model, dest);
				break;
			// Keys 370 to 374 are the Global_ types, ending with the nested
			// Global_TurnAna.TurnElem. Global_Noti_ByteMsgData here and Sys_ByteMsgData at 632 are
			// distinct targets.
			case 370:
				// Acme.Protoes.Global_Noti_ByteMsgData
				Write((Acme.Protoes.Global_Noti_ByteMsgData) model, dest);
				break;
			case 371:
				// Acme.Protoes.Global_Rec_WheelOfFortune
				Write((Acme.Protoes.Global_Rec_WheelOfFortune) model, dest);
				break;
			case 372:
				// Acme.Protoes.Global_SimplePlayerData
				Write((Acme.Protoes.Global_SimplePlayerData) model, dest);
				break;
			case 373:
				// Acme.Protoes.Global_TurnAna
				Write((Acme.Protoes.Global_TurnAna) model, dest);
				break;
			// Global_TurnAna.TurnElem at 374 follows Global_TurnAna at 373 under the nested-key
			// pattern. GMatch_ starts at 375.
			case 374:
				// Acme.Protoes.Global_TurnAna.TurnElem
				Write((Acme.Protoes.Global_TurnAna.TurnElem) model, dest);
				break;
			// Keys 375 to 378 are the four GMatch_ types. GMatch_GetRoomData at 376 must not be
			// confused with CS_GMatch_GetRoomData at 128 or SC_GMatch_GetRoomData at 481.
			case 375:
				// Acme.Protoes.GMatch_DeskData
				Write((Acme.Protoes.GMatch_DeskData) model, dest);
				break;
			case 376:
				// Acme.Protoes.GMatch_GetRoomData
				Write((Acme.Protoes.GMatch_GetRoomData) model, dest);
				break;
			case 377:
				// Acme.Protoes.GMatch_MachStatus
				Write((Acme.Protoes.GMatch_MachStatus) model, dest);
				break;
			case 378:
				// Acme.Protoes.GMatch_PbPlayer
				Write((Acme.Protoes.GMatch_PbPlayer) model, dest);
				break;
			case 379:
				// Acme.Protoes.GNianShou_Data
				Write((Acme.Protoes.GNianShou_Data) model, dest);
				break;
			case 380:
				// Acme.Protoes.GNianShou_PlayerData
				Write((Acme.Protoes.GNianShou_PlayerData) model, dest);
				break;
			// Keys 381 to 387 are the seven Hometown_ types. Hometown_Roll and Hometown_Walk at
			// 386 and 387 share their endings with FC_Fight_Roll (333) and FC_Fight_Walk (346).
			case 381:
				// Acme.Protoes.Hometown_AreaData
				Write((Acme.Protoes.Hometown_AreaData) model, dest);
				break;
			case 382:
				// Acme.Protoes.Hometown_BuildingData
				Write((Acme.Protoes.Hometown_BuildingData) model, dest);
				break;
			case 383:
				// Acme.Protoes.Hometown_GiveGiftRec
				Write((Acme.Protoes.Hometown_GiveGiftRec) model, dest);
				break;
			case 384:
				// Acme.Protoes.Hometown_HometownData
				Write((Acme.Protoes.Hometown_HometownData) model, dest);
				break;
			case 385:
				// Acme.Protoes.Hometown_PlunderData
				Write((Acme.Protoes.Hometown_PlunderData) model, dest);
				break;
			// Roll ends three names that each have their own key: CF_Fight_Roll at 41,
			// FC_Fight_Roll at 333 and Hometown_Roll at 386.
			case 386:
				// Acme.Protoes.Hometown_Roll
				Write((Acme.Protoes.Hometown_Roll) model, dest);
				break;
			case 387:
				// Acme.Protoes.Hometown_Walk
				Write((Acme.Protoes.Hometown_Walk) model, dest);
				break;
			case 388:
				// Acme.Protoes.InvitePlayer_ElemData
				Write((Acme.Protoes.InvitePlayer_ElemData) model, dest);
				break;
			case 389:
				// Acme.Protoes.Item_Extend_Buff
				Write((Acme.Protoes.Item_Extend_Buff) model, dest);
				break;
			case 390:
				// Acme.Protoes.JuBaoPen_ElemData
				Write((Acme.Protoes.JuBaoPen_ElemData) model, dest);
				break;
			// Worked case: key 391 with a KeyVal object reaches the KeyVal Write.
			// Misc_ExtElemKeyVal is a separate type under 412, so a KeyVal sent with 412 is cast
			// to that type instead.
			case 391:
				// Acme.Protoes.KeyVal
				Write((Acme.Protoes.KeyVal) model, dest);
				break;
			case 392:
				// Acme.Protoes.LingHunStore_GoodsData
				Write((Acme.Protoes.LingHunStore_GoodsData) model, dest);
				break;
			// Keys 393 to 407, 15 in all, are the Lobby_ types, with two nested ones at 401 and
			// 402. Lobby_DeskSearchOption at 396 and Lobby_SearchDesksOption at 406 are distinct
			// types despite near-identical names.
			case 393:
				// Acme.Protoes.Lobby_CreateDeskOption
				Write((Acme.Protoes.Lobby_CreateDeskOption) model, dest);
				break;
			case 394:
				// Acme.Protoes.Lobby_DeskBaseData
				Write((Acme.Protoes.Lobby_DeskBaseData) model, dest);
				break;
			case 395:
				// Acme.Protoes.Lobby_DeskData
				Write((Acme.Protoes.Lobby_DeskData) model, dest);
				break;
			case 396:
				// Acme.Protoes.Lobby_DeskSearchOption
				Write((Acme.Protoes.Lobby_DeskSearchOption) model, dest);
				break;
			case 397:
				// Acme.Protoes.Lobby_FightAwardDetail
				Write((Acme.Protoes.Lobby_FightAwardDetail) model, dest);
				break;
			case 398:
				// Acme.Protoes.Lobby_FightChaResult
				Write((Acme.Protoes.Lobby_FightChaResult) model, dest);
				break;
			case 399:
				// Acme.Protoes.Lobby_FightResult
				Write((Acme.Protoes.Lobby_FightResult) model, dest);
				break;
			case 400:
				// Acme.Protoes.Lobby_FSeatStast
				Write((Acme.Protoes.Lobby_FSeatStast) model, dest);
				break;
			// Lobby_FSeatStast at 400 has two nested types, BasicAnaKey at 401 and IdTimes at 402,
			// each cast on its own.
			case 401:
				// Acme.Protoes.Lobby_FSeatStast.BasicAnaKey
				Write((Acme.Protoes.Lobby_FSeatStast.BasicAnaKey) model, dest);
				break;
			case 402:
				// Acme.Protoes.Lobby_FSeatStast.IdTimes
				Write((Acme.Protoes.Lobby_FSeatStast.IdTimes) model, dest);
				break;
			case 403:
				// Acme.Protoes.Lobby_LobbyPattern
				Write((Acme.Protoes.Lobby_LobbyPattern) model, dest);
				break;
			case 404:
				// Acme.Protoes.Lobby_PlayerData
				Write((Acme.Protoes.Lobby_PlayerData) model, dest);
				break;
			case 405:
				// Acme.Protoes.Lobby_PlayerToInvite
				Write((Acme.Protoes.Lobby_PlayerToInvite) model, dest);
				break;
			case 406:
				// Acme.Protoes.Lobby_SearchDesksOption
				Write((Acme.Protoes.Lobby_SearchDesksOption) model, dest);
				break;
			case 407:
				// Acme.Protoes.Lobby_SeaterInfo
				Write((Acme.Protoes.Lobby_SeaterInfo) model, dest);
				break;
			// Keys 408 to 410 are the three Mail_ types. Each is its own cast target, apart from
			// the CS_Mail_ and SC_Mail_ requests and replies.
			case 408:
				// Acme.Protoes.Mail_MailData
				Write((Acme.Protoes.Mail_MailData) model, dest);
				break;
			case 409:
				// Acme.Protoes.Mail_MailStatus
				Write((Acme.Protoes.Mail_MailStatus) model, dest);
				break;
			case 410:
				// Acme.Protoes.Mail_MailType
				Write((Acme.Protoes.Mail_MailType) model, dest);
				break;
			// Keys 411 to 413 are Misc_. Misc_ExtElemKey at 411 and Misc_ExtElemKeyVal at 412 are
			// adjacent keys for two different types.
			case 411:
				// Acme.Protoes.Misc_ExtElemKey
				Write((Acme.Protoes.Misc_ExtElemKey) model, dest);
				break;
			case 412:
				// Acme.Protoes.Misc_ExtElemKeyVal
				Write((Acme.Protoes.Misc_ExtElemKeyVal) model, dest);
				break;
			case 413:
				// Acme.Protoes.Misc_Extend_TrumpetContent
				Write((Acme.Protoes.Misc_Extend_TrumpetContent) model, dest);
				break;
			// NC_Sys_BroadCastToClient is 414 and NS_Sys_RegisterNotiServer is 415. The SN_Sys_
			// types with the same endings are 629 and 630.
			case 414:
				// Acme.Protoes.NC_Sys_BroadCastToClient
				Write((Acme.Protoes.NC_Sys_BroadCastToClient) model, dest);
				break;
			case 415:
				// Acme.Protoes.NS_Sys_RegisterNotiServer
				Write((Acme.Protoes.NS_Sys_RegisterNotiServer) model, dest);
				break;
			// Keys 416 and 417 are PGroup_. PGroup_PlayerData at 417 is distinct from
			// Lobby_PlayerData (404), GNianShou_PlayerData (380) and Player_PlayerData (418).
			case 416:
				// Acme.Protoes.PGroup_PGroupData
				Write((Acme.Protoes.PGroup_PGroupData) model, dest);
				break;
			case 417:
				// Acme.Protoes.PGroup_PlayerData
				Write((Acme.Protoes.PGroup_PlayerData) model, dest);
				break;
			// Player_PlayerData at 418 comes just before PlayerStatus at 419. Two types whose
			// names both begin with Player are still one key apart and cast separately.
			case 418:
				// Acme.Protoes.Player_PlayerData
				Write((Acme.Protoes.Player_PlayerData) model, dest);
				break;
			case 419:
				// Acme.Protoes.PlayerStatus
				Write((Acme.Protoes.PlayerStatus) model, dest);
				break;
			// RankElem at 420 is the last key before the SC_ block begins at 421.
			case 420:
				// Acme.Protoes.RankElem
				Write((Acme.Protoes.RankElem) model, dest);
				break;
			// Keys 421 to 625, 205 in all, are the SC_ types, the largest block. It is grouped by
			// the second part of the name in the same way as the CS_ block, but several groups
			// carry extra names.
			case 421:
				// Acme.Protoes.SC_Activity_ActivityData_TianJiTa
				Write((Acme.Protoes.SC_Activity_ActivityData_TianJiTa) model, dest);
				break;
			case 422:
				// Acme.Protoes.SC_Activity_Checkin
				Write((Acme.Protoes.SC_Activity_Checkin) model, dest);
				break;
			case 423:
				// Acme.Protoes.SC_Activity_Checkin_NianShou
				Write((Acme.Protoes.SC_Activity_Checkin_NianShou) model, dest);
				break;
			case 424:
				// Acme.Protoes.SC_Activity_FinishClientActivity
				Write((Acme.Protoes.SC_Activity_FinishClientActivity) model, dest);
				break;
			case 425:
				// Acme.Protoes.SC_Activity_FinishQuest
				Write((Acme.Protoes.SC_Activity_FinishQuest) model, dest);
				break;
			case 426:
				// Acme.Protoes.SC_Activity_GetFeeChaIdList
				Write((Acme.Protoes.SC_Activity_GetFeeChaIdList) model, dest);
				break;
			case 427:
				// Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune
				Write((Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune) model, dest);
				break;
			case 428:
				// Acme.Protoes.SC_Activity_GetPrizedAchievList
				Write((Acme.Protoes.SC_Activity_GetPrizedAchievList) model, dest);
				break;
			case 429:
				// Acme.Protoes.SC_Activity_GetQuests
				Write((Acme.Protoes.SC_Activity_GetQuests) model, dest);
				break;
			case 430:
				// Acme.Protoes.SC_Activity_GetTanSuoDataList
				Write((Acme.Protoes.SC_Activity_GetTanSuoDataList) model, dest);
				break;
			case 431:
				// Acme.Protoes.SC_Activity_PrizeAchiev
				Write((Acme.Protoes.SC_Activity_PrizeAchiev) model, dest);
				break;
			case 432:
				// Acme.Protoes.SC_Activity_RefreshQuest
				Write((Acme.Protoes.SC_Activity_RefreshQuest) model, dest);
				break;
			case 433:
				// Acme.Protoes.SC_Activity_TanSuo
				Write((Acme.Protoes.SC_Activity_TanSuo) model, dest);
				break;
			// SC_Activity_UpdNianShouQuests (434) and SC_Activity_UpdQuests (435) have no
			// CS_Activity_ names with the same suffix. SC_Activity_ therefore spans 17 keys, from
			// 421 to 437.
			case 434:
				// Acme.Protoes.SC_Activity_UpdNianShouQuests
				Write((Acme.Protoes.SC_Activity_UpdNianShouQuests) model, dest);
				break;
			case 435:
				// Acme.Protoes.SC_Activity_UpdQuests
				Write((Acme.Protoes.SC_Activity_UpdQuests) model, dest);
				break;
			case 436:
				// Acme.Protoes.SC_Activity_UseCDKey
				Write((Acme.Protoes.SC_Activity_UseCDKey) model, dest);
				break;
			case 437:
				// Acme.Protoes.SC_Activity_WheelOfFortune
				Write((Acme.Protoes.SC_Activity_WheelOfFortune) model, dest);
				break;
			// SC_Box_OpenBox is 438. Set against CS_Box_OpenBox at 92, this gives the 346 gap
			// mentioned at key 92.
			case 438:
				// Acme.Protoes.SC_Box_OpenBox
				Write((Acme.Protoes.SC_Box_OpenBox) model, dest);
				break;
			case 439:
				// Acme.Protoes.SC_Carbon_Challenge
				Write((Acme.Protoes.SC_Carbon_Challenge) model, dest);
				break;
			case 440:
				// Acme.Protoes.SC_Carbon_ChallengeMoWang
				Write((Acme.Protoes.SC_Carbon_ChallengeMoWang) model, dest);
				break;
			case 441:
				// Acme.Protoes.SC_Carbon_ChallengeNianShou
				Write((Acme.Protoes.SC_Carbon_ChallengeNianShou) model, dest);
				break;
			case 442:
				// Acme.Protoes.SC_Carbon_ChallengeTianJiTa
				Write((Acme.Protoes.SC_Carbon_ChallengeTianJiTa) model, dest);
				break;
			case 443:
				// Acme.Protoes.SC_Carbon_GetCarbon
				Write((Acme.Protoes.SC_Carbon_GetCarbon) model, dest);
				break;
			case 444:
				// Acme.Protoes.SC_Carbon_GetCarbonList
				Write((Acme.Protoes.SC_Carbon_GetCarbonList) model, dest);
				break;
			// SC_Carbon_NewCarbons at 445 has no CS_Carbon_ name with the same suffix. SC_Carbon_
			// therefore runs nine keys, from 439 to 447.
			case 445:
				// Acme.Protoes.SC_Carbon_NewCarbons
				Write((Acme.Protoes.SC_Carbon_NewCarbons) model, dest);
				break;
			case 446:
				// Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa
				Write((Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa) model, dest);
				break;
			case 447:
				// Acme.Protoes.SC_Carbon_SaoDangMoWang
				Write((Acme.Protoes.SC_Carbon_SaoDangMoWang) model, dest);
				break;
			case 448:
				// Acme.Protoes.SC_Character_Comp
				Write((Acme.Protoes.SC_Character_Comp) model, dest);
				break;
			case 449:
				// Acme.Protoes.SC_Character_CopyPartSmrs
				Write((Acme.Protoes.SC_Character_CopyPartSmrs) model, dest);
				break;
			case 450:
				// Acme.Protoes.SC_Character_GetCha
				Write((Acme.Protoes.SC_Character_GetCha) model, dest);
				break;
			case 451:
				// Acme.Protoes.SC_Character_GetUnlockedChas
				Write((Acme.Protoes.SC_Character_GetUnlockedChas) model, dest);
				break;
			case 452:
				// Acme.Protoes.SC_Character_NewChas
				Write((Acme.Protoes.SC_Character_NewChas) model, dest);
				break;
			case 453:
				// Acme.Protoes.SC_Character_SetSmrHideState
				Write((Acme.Protoes.SC_Character_SetSmrHideState) model, dest);
				break;
			case 454:
				// Acme.Protoes.SC_Character_UnwearPartSmr
				Write((Acme.Protoes.SC_Character_UnwearPartSmr) model, dest);
				break;
			case 455:
				// Acme.Protoes.SC_Character_Upgrade
				Write((Acme.Protoes.SC_Character_Upgrade) model, dest);
				break;
			case 456:
				// Acme.Protoes.SC_Character_WearPartSmr
				Write((Acme.Protoes.SC_Character_WearPartSmr) model, dest);
				break;
			case 457:
				// Acme.Protoes.SC_EquipCard_GetDefaultKey
				Write((Acme.Protoes.SC_EquipCard_GetDefaultKey) model, dest);
				break;
			case 458:
				// Acme.Protoes.SC_EquipCard_GetEquipCardPool
				Write((Acme.Protoes.SC_EquipCard_GetEquipCardPool) model, dest);
				break;
			case 459:
				// Acme.Protoes.SC_EquipCard_Save
				Write((Acme.Protoes.SC_EquipCard_Save) model, dest);
				break;
			case 460:
				// Acme.Protoes.SC_EquipCard_SaveDefaultKey
				Write((Acme.Protoes.SC_EquipCard_SaveDefaultKey) model, dest);
				break;
			// Keys 461 to 478, 18 in all, are SC_Friend_. This includes the nested
			// FriendStatusInfo at 470 and names such as BeApproved and RcvInvition that CS_Friend_
			// does not have.
			case 461:
				// Acme.Protoes.SC_Friend_AddFriendByOneSide
				Write((Acme.Protoes.SC_Friend_AddFriendByOneSide) model, dest);
				break;
			case 462:
				// Acme.Protoes.SC_Friend_ApplyFriend
				Write((Acme.Protoes.SC_Friend_ApplyFriend) model, dest);
				break;
			case 463:
				// Acme.Protoes.SC_Friend_ApproveApply
				Write((Acme.Protoes.SC_Friend_ApproveApply) model, dest);
				break;
			case 464:
				// Acme.Protoes.SC_Friend_ApproveInvition
				Write((Acme.Protoes.SC_Friend_ApproveInvition) model, dest);
				break;
			case 465:
				// Acme.Protoes.SC_Friend_BeApproved
				Write((Acme.Protoes.SC_Friend_BeApproved) model, dest);
				break;
			case 466:
				// Acme.Protoes.SC_Friend_BeRefused
				Write((Acme.Protoes.SC_Friend_BeRefused) model, dest);
				break;
			case 467:
				// Acme.Protoes.SC_Friend_GetFriend
				Write((Acme.Protoes.SC_Friend_GetFriend) model, dest);
				break;
			case 468:
				// Acme.Protoes.SC_Friend_GetFriendList
				Write((Acme.Protoes.SC_Friend_GetFriendList) model, dest);
				break;
			case 469:
				// Acme.Protoes.SC_Friend_GetFriendsStatus
				Write((Acme.Protoes.SC_Friend_GetFriendsStatus) model, dest);
				break;
			// The nested SC_Friend_GetFriendsStatus.FriendStatusInfo takes 470, directly after its
			// containing type at 469.
			case 470:
				// Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo
				Write((Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo) model, dest);
				break;
			case 471:
				// Acme.Protoes.SC_Friend_GetRecommendFriends
				Write((Acme.Protoes.SC_Friend_GetRecommendFriends) model, dest);
				break;
			case 472:
				// Acme.Protoes.SC_Friend_InviteFriendToDesk
				Write((Acme.Protoes.SC_Friend_InviteFriendToDesk) model, dest);
				break;
			case 473:
				// Acme.Protoes.SC_Friend_InvitionIsRefused
				Write((Acme.Protoes.SC_Friend_InvitionIsRefused) model, dest);
				break;
			case 474:
				// Acme.Protoes.SC_Friend_RcvInvition
				Write((Acme.Protoes.SC_Friend_RcvInvition) model, dest);
				break;
			case 475:
				// Acme.Protoes.SC_Friend_RefuseApply
				Write((Acme.Protoes.SC_Friend_RefuseApply) model, dest);
				break;
			case 476:
				// Acme.Protoes.SC_Friend_RefuseInvition
				Write((Acme.Protoes.SC_Friend_RefuseInvition) model, dest);
				break;
			case 477:
				// Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide
				Write((Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide) model, dest);
				break;
			case 478:
				// Acme.Protoes.SC_Friend_RemoveFriendByOneSide
				Write((Acme.Protoes.SC_Friend_RemoveFriendByOneSide) model, dest);
				break;
			case 479:
				// Acme.Protoes.SC_GMatch_EnterMyFightingDesk
				Write((Acme.Protoes.SC_GMatch_EnterMyFightingDesk) model, dest);
				break;
			case 480:
				// Acme.Protoes.SC_GMatch_GetBaseData
				Write((Acme.Protoes.SC_GMatch_GetBaseData) model, dest);
				break;
			case 481:
				// Acme.Protoes.SC_GMatch_GetRoomData
				Write((Acme.Protoes.SC_GMatch_GetRoomData) model, dest);
				break;
			case 482:
				// Acme.Protoes.SC_GMatch_GetRoomVotes
				Write((Acme.Protoes.SC_GMatch_GetRoomVotes) model, dest);
				break;
			// SC_GMatch_GetRoomVotes at 482 is followed by its nested PlayerVoteNumData at 483.
			// SC_GMatch_ spans nine keys, from 479 to 487.
			case 483:
				// Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData
				Write((Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData) model, dest);
				break;
			case 484:
				// Acme.Protoes.SC_GMatch_GetSelfMatchData
				Write((Acme.Protoes.SC_GMatch_GetSelfMatchData) model, dest);
				break;
			case 485:
				// Acme.Protoes.SC_GMatch_Noti
				Write((Acme.Protoes.SC_GMatch_Noti) model, dest);
				break;
			case 486:
				// Acme.Protoes.SC_GMatch_Register
				Write((Acme.Protoes.SC_GMatch_Register) model, dest);
				break;
			case 487:
				// Acme.Protoes.SC_GMatch_Vote
				Write((Acme.Protoes.SC_GMatch_Vote) model, dest);
				break;
			case 488:
				// Acme.Protoes.SC_GNianShou_GetData
				Write((Acme.Protoes.SC_GNianShou_GetData) model, dest);
				break;
			// Keys 489 to 503, 15 in all, are SC_Hometown_. That is two more than CS_Hometown_,
			// with RcvGiveGiftRec at 499 and RcvPlunderRec at 500.
			case 489:
				// Acme.Protoes.SC_Hometown_Collect
				Write((Acme.Protoes.SC_Hometown_Collect) model, dest);
				break;
			case 490:
				// Acme.Protoes.SC_Hometown_CreateBuilding
				Write((Acme.Protoes.SC_Hometown_CreateBuilding) model, dest);
				break;
			case 491:
				// Acme.Protoes.SC_Hometown_EnterOther
				Write((Acme.Protoes.SC_Hometown_EnterOther) model, dest);
				break;
			case 492:
				// Acme.Protoes.SC_Hometown_GetHometownArea
				Write((Acme.Protoes.SC_Hometown_GetHometownArea) model, dest);
				break;
			case 493:
				// Acme.Protoes.SC_Hometown_GetPaiQianChaIdList
				Write((Acme.Protoes.SC_Hometown_GetPaiQianChaIdList) model, dest);
				break;
			case 494:
				// Acme.Protoes.SC_Hometown_GetPaiQianData
				Write((Acme.Protoes.SC_Hometown_GetPaiQianData) model, dest);
				break;
			case 495:
				// Acme.Protoes.SC_Hometown_GetPlayerHometownData
				Write((Acme.Protoes.SC_Hometown_GetPlayerHometownData) model, dest);
				break;
			case 496:
				// Acme.Protoes.SC_Hometown_GetRecs
				Write((Acme.Protoes.SC_Hometown_GetRecs) model, dest);
				break;
			case 497:
				// Acme.Protoes.SC_Hometown_GiveGift
				Write((Acme.Protoes.SC_Hometown_GiveGift) model, dest);
				break;
			case 498:
				// Acme.Protoes.SC_Hometown_PaiQian
				Write((Acme.Protoes.SC_Hometown_PaiQian) model, dest);
				break;
			case 499:
				// Acme.Protoes.SC_Hometown_RcvGiveGiftRec
				Write((Acme.Protoes.SC_Hometown_RcvGiveGiftRec) model, dest);
				break;
			case 500:
				// Acme.Protoes.SC_Hometown_RcvPlunderRec
				Write((Acme.Protoes.SC_Hometown_RcvPlunderRec) model, dest);
				break;
			case 501:
				// Acme.Protoes.SC_Hometown_SetLeague
				Write((Acme.Protoes.SC_Hometown_SetLeague) model, dest);
				break;
			case 502:
				// Acme.Protoes.SC_Hometown_SettlePaiQian
				Write((Acme.Protoes.SC_Hometown_SettlePaiQian) model, dest);
				break;
			case 503:
				// Acme.Protoes.SC_Hometown_UpgradeBuilding
				Write((Acme.Protoes.SC_Hometown_UpgradeBuilding) model, dest);
				break;
			case 504:
				// Acme.Protoes.SC_InvitePlayer_GetData
				Write((Acme.Protoes.SC_InvitePlayer_GetData) model, dest);
				break;
			case 505:
				// Acme.Protoes.SC_InvitePlayer_PickAward
				Write((Acme.Protoes.SC_InvitePlayer_PickAward) model, dest);
				break;
			case 506:
				// Acme.Protoes.SC_InvitePlayer_UseInviteCode
				Write((Acme.Protoes.SC_InvitePlayer_UseInviteCode) model, dest);
				break;
			// Keys 507 to 512 are SC_Item_. As a worked lookup, SC_Item_GetItem is 508, and
			// SC_Item_UpdateItems at 511 has no CS_Item_ name with the same suffix.
			case 507:
				// Acme.Protoes.SC_Item_GetAllItems
				Write((Acme.Protoes.SC_Item_GetAllItems) model, dest);
				break;
			case 508:
				// Acme.Protoes.SC_Item_GetItem
				Write((Acme.Protoes.SC_Item_GetItem) model, dest);
				break;
			case 509:
				// Acme.Protoes.SC_Item_GetItemsByType
				Write((Acme.Protoes.SC_Item_GetItemsByType) model, dest);
				break;
			case 510:
				// Acme.Protoes.SC_Item_SellItem
				Write((Acme.Protoes.SC_Item_SellItem) model, dest);
				break;
			case 511:
				// Acme.Protoes.SC_Item_UpdateItems
				Write((Acme.Protoes.SC_Item_UpdateItems) model, dest);
				break;
			case 512:
				// Acme.Protoes.SC_Item_UseItem
				Write((Acme.Protoes.SC_Item_UseItem) model, dest);
				break;
			case 513:
				// Acme.Protoes.SC_JuBaoPen_GetData
				Write((Acme.Protoes.SC_JuBaoPen_GetData) model, dest);
				break;
			case 514:
				// Acme.Protoes.SC_JuBaoPen_PickAward
				Write((Acme.Protoes.SC_JuBaoPen_PickAward) model, dest);
				break;
			case 515:
				// Acme.Protoes.SC_LingHunStore_Buy
				Write((Acme.Protoes.SC_LingHunStore_Buy) model, dest);
				break;
			case 516:
				// Acme.Protoes.SC_LingHunStore_DuiHuan
				Write((Acme.Protoes.SC_LingHunStore_DuiHuan) model, dest);
				break;
			case 517:
				// Acme.Protoes.SC_LingHunStore_GetGoodsData
				Write((Acme.Protoes.SC_LingHunStore_GetGoodsData) model, dest);
				break;
			case 518:
				// Acme.Protoes.SC_LingHunStore_GetRefreshedGoodsList
				Write((Acme.Protoes.SC_LingHunStore_GetRefreshedGoodsList) model, dest);
				break;
			case 519:
				// Acme.Protoes.SC_LingHunStore_MatualRefresh
				Write((Acme.Protoes.SC_LingHunStore_MatualRefresh) model, dest);
				break;
			// Keys 520 to 562, 43 in all, are SC_Lobby_, against 33 CS_Lobby_ keys. Extra names
			// such as DeskOwnerChanged (530) and InitData (549) shift later positions.
			case 520:
				// Acme.Protoes.SC_Lobby_AddRobotToSeat
				Write((Acme.Protoes.SC_Lobby_AddRobotToSeat) model, dest);
				break;
			case 521:
				// Acme.Protoes.SC_Lobby_ApproveInvition
				Write((Acme.Protoes.SC_Lobby_ApproveInvition) model, dest);
				break;
			case 522:
				// Acme.Protoes.SC_Lobby_ChangeCha
				Write((Acme.Protoes.SC_Lobby_ChangeCha) model, dest);
				break;
			case 523:
				// Acme.Protoes.SC_Lobby_ChangeChaAndDecTicket
				Write((Acme.Protoes.SC_Lobby_ChangeChaAndDecTicket) model, dest);
				break;
			case 524:
				// Acme.Protoes.SC_Lobby_ChangeDeskMemo
				Write((Acme.Protoes.SC_Lobby_ChangeDeskMemo) model, dest);
				break;
			case 525:
				// Acme.Protoes.SC_Lobby_ChangeDeskPwd
				Write((Acme.Protoes.SC_Lobby_ChangeDeskPwd) model, dest);
				break;
			case 526:
				// Acme.Protoes.SC_Lobby_ChangeGroup
				Write((Acme.Protoes.SC_Lobby_ChangeGroup) model, dest);
				break;
			case 527:
				// Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn
				Write((Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn) model, dest);
				break;
			case 528:
				// Acme.Protoes.SC_Lobby_ClearSeat
				Write((Acme.Protoes.SC_Lobby_ClearSeat) model, dest);
				break;
			case 529:
				// Acme.Protoes.SC_Lobby_CreateDesk
				Write((Acme.Protoes.SC_Lobby_CreateDesk) model, dest);
				break;
			case 530:
				// Acme.Protoes.SC_Lobby_DeskOwnerChanged
				Write((Acme.Protoes.SC_Lobby_DeskOwnerChanged) model, dest);
				break;
			case 531:
				// Acme.Protoes.SC_Lobby_DestroyDesk
				Write((Acme.Protoes.SC_Lobby_DestroyDesk) model, dest);
				break;
			case 532:
				// Acme.Protoes.SC_Lobby_EnterDesk
				Write((Acme.Protoes.SC_Lobby_EnterDesk) model, dest);
				break;
			case 533:
				// Acme.Protoes.SC_Lobby_EnterDesk4Watch
				Write((Acme.Protoes.SC_Lobby_EnterDesk4Watch) model, dest);
				break;
			case 534:
				// Acme.Protoes.SC_Lobby_EnterJJLobby
				Write((Acme.Protoes.SC_Lobby_EnterJJLobby) model, dest);
				break;
			case 535:
				// Acme.Protoes.SC_Lobby_ExitDesk
				Write((Acme.Protoes.SC_Lobby_ExitDesk) model, dest);
				break;
			case 536:
				// Acme.Protoes.SC_Lobby_ExitJJLobby
				Write((Acme.Protoes.SC_Lobby_ExitJJLobby) model, dest);
				break;
			case 537:
				// Acme.Protoes.SC_Lobby_FightGG
				Write((Acme.Protoes.SC_Lobby_FightGG) model, dest);
				break;
			case 538:
				// Acme.Protoes.SC_Lobby_ForbidCha
				Write((Acme.Protoes.SC_Lobby_ForbidCha) model, dest);
				break;
			case 539:
				// Acme.Protoes.SC_Lobby_ForceExitFight
				Write((Acme.Protoes.SC_Lobby_ForceExitFight) model, dest);
				break;
			case 540:
				// Acme.Protoes.SC_Lobby_GetCanInvitePlayerList
				Write((Acme.Protoes.SC_Lobby_GetCanInvitePlayerList) model, dest);
				break;
			case 541:
				// Acme.Protoes.SC_Lobby_GetDeskData
				Write((Acme.Protoes.SC_Lobby_GetDeskData) model, dest);
				break;
			case 542:
				// Acme.Protoes.SC_Lobby_GetDeskForbidChas
				Write((Acme.Protoes.SC_Lobby_GetDeskForbidChas) model, dest);
				break;
			case 543:
				// Acme.Protoes.SC_Lobby_GetFightInitData
				Write((Acme.Protoes.SC_Lobby_GetFightInitData) model, dest);
				break;
			case 544:
				// Acme.Protoes.SC_Lobby_GetMyJJData
				Write((Acme.Protoes.SC_Lobby_GetMyJJData) model, dest);
				break;
			case 545:
				// Acme.Protoes.SC_Lobby_GetSeaterInfo
				Write((Acme.Protoes.SC_Lobby_GetSeaterInfo) model, dest);
				break;
			case 546:
				// Acme.Protoes.SC_Lobby_GetSeaterStatus
				Write((Acme.Protoes.SC_Lobby_GetSeaterStatus) model, dest);
				break;
			case 547:
				// Acme.Protoes.SC_Lobby_Handdown
				Write((Acme.Protoes.SC_Lobby_Handdown) model, dest);
				break;
			case 548:
				// Acme.Protoes.SC_Lobby_Handup
				Write((Acme.Protoes.SC_Lobby_Handup) model, dest);
				break;
			case 549:
				// Acme.Protoes.SC_Lobby_InitData
				Write((Acme.Protoes.SC_Lobby_InitData) model, dest);
				break;
			case 550:
				// Acme.Protoes.SC_Lobby_InviteToDesk
				Write((Acme.Protoes.SC_Lobby_InviteToDesk) model, dest);
				break;
			case 551:
				// Acme.Protoes.SC_Lobby_InvitionIsRefused
				Write((Acme.Protoes.SC_Lobby_InvitionIsRefused) model, dest);
				break;
			case 552:
				// Acme.Protoes.SC_Lobby_NetStatusChanged
				Write((Acme.Protoes.SC_Lobby_NetStatusChanged) model, dest);
				break;
			case 553:
				// Acme.Protoes.SC_Lobby_OtherEnterDesk
				Write((Acme.Protoes.SC_Lobby_OtherEnterDesk) model, dest);
				break;
			case 554:
				// Acme.Protoes.SC_Lobby_QuickEnterDesk
				Write((Acme.Protoes.SC_Lobby_QuickEnterDesk) model, dest);
				break;
			case 555:
				// Acme.Protoes.SC_Lobby_RcvDeskShortMsg
				Write((Acme.Protoes.SC_Lobby_RcvDeskShortMsg) model, dest);
				break;
			case 556:
				// Acme.Protoes.SC_Lobby_RcvInvition
				Write((Acme.Protoes.SC_Lobby_RcvInvition) model, dest);
				break;
			case 557:
				// Acme.Protoes.SC_Lobby_RefuseInvition
				Write((Acme.Protoes.SC_Lobby_RefuseInvition) model, dest);
				break;
			case 558:
				// Acme.Protoes.SC_Lobby_SearchDesks
				Write((Acme.Protoes.SC_Lobby_SearchDesks) model, dest);
				break;
			case 559:
				// Acme.Protoes.SC_Lobby_SearchDesksWithPwd
				Write((Acme.Protoes.SC_Lobby_SearchDesksWithPwd) model, dest);
				break;
			case 560:
				// Acme.Protoes.SC_Lobby_SendVoice
				Write((Acme.Protoes.SC_Lobby_SendVoice) model, dest);
				break;
			case 561:
				// Acme.Protoes.SC_Lobby_SortSeatersBeforeFight
				Write((Acme.Protoes.SC_Lobby_SortSeatersBeforeFight) model, dest);
				break;
			case 562:
				// Acme.Protoes.SC_Lobby_UseCardSack
				Write((Acme.Protoes.SC_Lobby_UseCardSack) model, dest);
				break;
			// Keys 563 to 573 are SC_Mail_. SC_Mail_RcvNewMails at 569 sits where no CS_Mail_ name
			// with the same suffix exists.
			case 563:
				// Acme.Protoes.SC_Mail_ExtractAll
				Write((Acme.Protoes.SC_Mail_ExtractAll) model, dest);
				break;
			case 564:
				// Acme.Protoes.SC_Mail_ExtractAttachment
				Write((Acme.Protoes.SC_Mail_ExtractAttachment) model, dest);
				break;
			case 565:
				// Acme.Protoes.SC_Mail_GetMailData
				Write((Acme.Protoes.SC_Mail_GetMailData) model, dest);
				break;
			case 566:
				// Acme.Protoes.SC_Mail_GetMailList
				Write((Acme.Protoes.SC_Mail_GetMailList) model, dest);
				break;
			case 567:
				// Acme.Protoes.SC_Mail_GetUnReadMailCnt
				Write((Acme.Protoes.SC_Mail_GetUnReadMailCnt) model, dest);
				break;
			case 568:
				// Acme.Protoes.SC_Mail_LockMail
				Write((Acme.Protoes.SC_Mail_LockMail) model, dest);
				break;
			case 569:
				// Acme.Protoes.SC_Mail_RcvNewMails
				Write((Acme.Protoes.SC_Mail_RcvNewMails) model, dest);
				break;
			case 570:
				// Acme.Protoes.SC_Mail_RemoveGarbageMails
				Write((Acme.Protoes.SC_Mail_RemoveGarbageMails) model, dest);
				break;
			case 571:
				// Acme.Protoes.SC_Mail_RemoveMails
				Write((Acme.Protoes.SC_Mail_RemoveMails) model, dest);
				break;
			case 572:
				// Acme.Protoes.SC_Mail_SendMail
				Write((Acme.Protoes.SC_Mail_SendMail) model, dest);
				break;
			case 573:
				// Acme.Protoes.SC_Mail_UnlockMail
				Write((Acme.Protoes.SC_Mail_UnlockMail) model, dest);
				break;
			// Keys 574 to 576 are SC_Misc_, one fewer than CS_Misc_. No SC_ name ends in
			// ReportPlayerAction.
			case 574:
				// Acme.Protoes.SC_Misc_GetExtElem
				Write((Acme.Protoes.SC_Misc_GetExtElem) model, dest);
				break;
			case 575:
				// Acme.Protoes.SC_Misc_GetExtElemList
				Write((Acme.Protoes.SC_Misc_GetExtElemList) model, dest);
				break;
			case 576:
				// Acme.Protoes.SC_Misc_GetServerTime
				Write((Acme.Protoes.SC_Misc_GetServerTime) model, dest);
				break;
			// Keys 577 to 586, ten in all, are SC_PGroup_. They include InvitionIsRefused at 583
			// and RcvInvition at 585.
			case 577:
				// Acme.Protoes.SC_PGroup_ApproveInvition
				Write((Acme.Protoes.SC_PGroup_ApproveInvition) model, dest);
				break;
			case 578:
				// Acme.Protoes.SC_PGroup_CreatePGroup
				Write((Acme.Protoes.SC_PGroup_CreatePGroup) model, dest);
				break;
			case 579:
				// Acme.Protoes.SC_PGroup_EnterPGroup
				Write((Acme.Protoes.SC_PGroup_EnterPGroup) model, dest);
				break;
			case 580:
				// Acme.Protoes.SC_PGroup_ExitPGroup
				Write((Acme.Protoes.SC_PGroup_ExitPGroup) model, dest);
				break;
			case 581:
				// Acme.Protoes.SC_PGroup_GetPGroup
				Write((Acme.Protoes.SC_PGroup_GetPGroup) model, dest);
				break;
			case 582:
				// Acme.Protoes.SC_PGroup_InviteFriendToPGroup
				Write((Acme.Protoes.SC_PGroup_InviteFriendToPGroup) model, dest);
				break;
			case 583:
				// Acme.Protoes.SC_PGroup_InvitionIsRefused
				Write((Acme.Protoes.SC_PGroup_InvitionIsRefused) model, dest);
				break;
			case 584:
				// Acme.Protoes.SC_PGroup_Match
				Write((Acme.Protoes.SC_PGroup_Match) model, dest);
				break;
			case 585:
				// Acme.Protoes.SC_PGroup_RcvInvition
				Write((Acme.Protoes.SC_PGroup_RcvInvition) model, dest);
				break;
			case 586:
				// Acme.Protoes.SC_PGroup_RefuseInvition
				Write((Acme.Protoes.SC_PGroup_RefuseInvition) model, dest);
				break;
			// Keys 587 to 601, 15 in all, are SC_Player_. They include ErrOccured at 591 and
			// Upgrade at 600.
			case 587:
				// Acme.Protoes.SC_Player_ChangeChengHao
				Write((Acme.Protoes.SC_Player_ChangeChengHao) model, dest);
				break;
			case 588:
				// Acme.Protoes.SC_Player_ChangeHead
				Write((Acme.Protoes.SC_Player_ChangeHead) model, dest);
				break;
			case 589:
				// Acme.Protoes.SC_Player_ChangeNickName
				Write((Acme.Protoes.SC_Player_ChangeNickName) model, dest);
				break;
			case 590:
				// Acme.Protoes.SC_Player_CreatePlayer
				Write((Acme.Protoes.SC_Player_CreatePlayer) model, dest);
				break;
			case 591:
				// Acme.Protoes.SC_Player_ErrOccured
				Write((Acme.Protoes.SC_Player_ErrOccured) model, dest);
				break;
			case 592:
				// Acme.Protoes.SC_Player_GetAllData
				Write((Acme.Protoes.SC_Player_GetAllData) model, dest);
				break;
			case 593:
				// Acme.Protoes.SC_Player_GetInviteData
				Write((Acme.Protoes.SC_Player_GetInviteData) model, dest);
				break;
			case 594:
				// Acme.Protoes.SC_Player_GetPlayer
				Write((Acme.Protoes.SC_Player_GetPlayer) model, dest);
				break;
			case 595:
				// Acme.Protoes.SC_Player_GetPlayerStatus
				Write((Acme.Protoes.SC_Player_GetPlayerStatus) model, dest);
				break;
			case 596:
				// Acme.Protoes.SC_Player_LockGlobalShortMsg
				Write((Acme.Protoes.SC_Player_LockGlobalShortMsg) model, dest);
				break;
			case 597:
				// Acme.Protoes.SC_Player_ModiSigDesc
				Write((Acme.Protoes.SC_Player_ModiSigDesc) model, dest);
				break;
			case 598:
				// Acme.Protoes.SC_Player_SearchPlayers
				Write((Acme.Protoes.SC_Player_SearchPlayers) model, dest);
				break;
			case 599:
				// Acme.Protoes.SC_Player_SelectPlayer
				Write((Acme.Protoes.SC_Player_SelectPlayer) model, dest);
				break;
			case 600:
				// Acme.Protoes.SC_Player_Upgrade
				Write((Acme.Protoes.SC_Player_Upgrade) model, dest);
				break;
			case 601:
				// Acme.Protoes.SC_Player_UseInviteCode
				Write((Acme.Protoes.SC_Player_UseInviteCode) model, dest);
				break;
			// Keys 602 and 603 are SC_Rank_. SC_Rank_UpgradeDuanWeiLevel at 603 has no CS_Rank_
			// name with the same suffix.
			case 602:
				// Acme.Protoes.SC_Rank_GetRankList
				Write((Acme.Protoes.SC_Rank_GetRankList) model, dest);
				break;
			case 603:
				// Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel
				Write((Acme.Protoes.SC_Rank_UpgradeDuanWeiLevel) model, dest);
				break;
			// Keys 604 to 606 are SC_RemoteStorage_, the same three suffixes as CS_RemoteStorage_
			// at 233 to 235.
			case 604:
				// Acme.Protoes.SC_RemoteStorage_GetElem
				Write((Acme.Protoes.SC_RemoteStorage_GetElem) model, dest);
				break;
			case 605:
				// Acme.Protoes.SC_RemoteStorage_GetList
				Write((Acme.Protoes.SC_RemoteStorage_GetList) model, dest);
				break;
			case 606:
				// Acme.Protoes.SC_RemoteStorage_SaveElem
				Write((Acme.Protoes.SC_RemoteStorage_SaveElem) model, dest);
				break;
			// Keys 607 to 611 are SC_ShortMsg_. They include RcvNewShortMsgs at 610.
			case 607:
				// Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList
				Write((Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList) model, dest);
				break;
			case 608:
				// Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList
				Write((Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList) model, dest);
				break;
			case 609:
				// Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList
				Write((Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList) model, dest);
				break;
			case 610:
				// Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs
				Write((Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs) model, dest);
				break;
			case 611:
				// Acme.Protoes.SC_ShortMsg_SendShortMsg
				Write((Acme.Protoes.SC_ShortMsg_SendShortMsg) model, dest);
				break;
			// Keys 612 to 618 are SC_Store_. SC_Store_PaySucc at 618 is the one suffix that
			// CS_Store_ lacks.
			case 612:
				// Acme.Protoes.SC_Store_Buy
				Write((Acme.Protoes.SC_Store_Buy) model, dest);
				break;
			case 613:
				// Acme.Protoes.SC_Store_GetCommonGoodsList
				Write((Acme.Protoes.SC_Store_GetCommonGoodsList) model, dest);
				break;
			case 614:
				// Acme.Protoes.SC_Store_GetGoodsData
				Write((Acme.Protoes.SC_Store_GetGoodsData) model, dest);
				break;
			case 615:
				// Acme.Protoes.SC_Store_GetOrderId
				Write((Acme.Protoes.SC_Store_GetOrderId) model, dest);
				break;
			case 616:
				// Acme.Protoes.SC_Store_GetRefreshedGoodsList
				Write((Acme.Protoes.SC_Store_GetRefreshedGoodsList) model, dest);
				break;
			case 617:
				// Acme.Protoes.SC_Store_MatualRefresh
				Write((Acme.Protoes.SC_Store_MatualRefresh) model, dest);
				break;
			case 618:
				// Acme.Protoes.SC_Store_PaySucc
				Write((Acme.Protoes.SC_Store_PaySucc) model, dest);
				break;
			// Keys 619 and 620 are SC_TimeRef_. They match the two CS_TimeRef_ suffixes at 247 and
			// 248.
			case 619:
				// Acme.Protoes.SC_TimeRef_GetTimeRefElem
				Write((Acme.Protoes.SC_TimeRef_GetTimeRefElem) model, dest);
				break;
			case 620:
				// Acme.Protoes.SC_TimeRef_GetTimeRefElemList
				Write((Acme.Protoes.SC_TimeRef_GetTimeRefElemList) model, dest);
				break;
			// Keys 621 and 622 are SC_User_. Each is 372 above its CS_User_ counterpart at 249 and
			// 250.
			case 621:
				// Acme.Protoes.SC_User_ValidateToken
				Write((Acme.Protoes.SC_User_ValidateToken) model, dest);
				break;
			case 622:
				// Acme.Protoes.SC_User_ValidateToken4Pressure
				Write((Acme.Protoes.SC_User_ValidateToken4Pressure) model, dest);
				break;
			// Keys 623 to 625 are SC_Vip_ and close the SC_ block. Each is 372 above CS_Vip_ at
			// 251 to 253, a gap that holds only for this tail.
			case 623:
				// Acme.Protoes.SC_Vip_GetVipData
				Write((Acme.Protoes.SC_Vip_GetVipData) model, dest);
				break;
			case 624:
				// Acme.Protoes.SC_Vip_PickupVipAwards
				Write((Acme.Protoes.SC_Vip_PickupVipAwards) model, dest);
				break;
			case 625:
				// Acme.Protoes.SC_Vip_PickupVipAwards2
				Write((Acme.Protoes.SC_Vip_PickupVipAwards2) model, dest);
				// Closes key 625, the last SC_ case. The remaining twelve keys, 626 to 637, are
				// single types or small groups.
				break;
			// Keys 626 to 628 are the three ShortMsg_ types. They are separate from CS_ShortMsg_
			// and SC_ShortMsg_.
			case 626:
				// Acme.Protoes.ShortMsg_Channel
				Write((Acme.Protoes.ShortMsg_Channel) model, dest);
				break;
			case 627:
				// Acme.Protoes.ShortMsg_ExtData
				Write((Acme.Protoes.ShortMsg_ExtData) model, dest);
				break;
			case 628:
				// Acme.Protoes.ShortMsg_ShortMsgData
				Write((Acme.Protoes.ShortMsg_ShortMsgData) model, dest);
				break;
			// Keys 629 and 630 are SN_Sys_. They share their endings with GC_Sys_ (368), NC_Sys_
			// (414) and NS_Sys_ (415).
			case 629:
				// Acme.Protoes.SN_Sys_BroadCastToClient
				Write((Acme.Protoes.SN_Sys_BroadCastToClient) model, dest);
				break;
			case 630:
				// Acme.Protoes.SN_Sys_RegisterNotiServer
				Write((Acme.Protoes.SN_Sys_RegisterNotiServer) model, dest);
				break;
			// Store_GoodsData at 631 and Sys_ByteMsgData at 632 are single-key groups, each cast
			// only under its own label.
			case 631:
				// Acme.Protoes.Store_GoodsData
				Write((Acme.Protoes.Store_GoodsData) model, dest);
				break;
			case 632:
				// Acme.Protoes.Sys_ByteMsgData
				Write((Acme.Protoes.Sys_ByteMsgData) model, dest);
				break;
			// TC at 633 and TCO at 634 are separate targets with adjacent keys.
			case 633:
				// Acme.Protoes.TC
				Write((Acme.Protoes.TC) model, dest);
				break;
			case 634:
				// Acme.Protoes.TCO
				Write((Acme.Protoes.TCO) model, dest);
				break;
			// TimeRef_TimeRefElemData takes 635. The TimeRef requests and replies are at 247, 248,
			// 619 and 620.
			case 635:
				// Acme.Protoes.TimeRef_TimeRefElemData
				Write((Acme.Protoes.TimeRef_TimeRefElemData) model, dest);
				break;
			// User_PlayerInfo takes 636. It is distinct from every other type whose name contains
			// Player.
			case 636:
				// Acme.Protoes.User_PlayerInfo
				Write((Acme.Protoes.User_PlayerInfo) model, dest);
				break;
			// Key 637 is the highest label. A new type can take 638 without disturbing existing
			// keys. Reusing a key already in the switch is rejected by the compiler as a duplicate
			// case label.
			case 637:
				// Acme.Protoes.Vip_VipData
				Write((Acme.Protoes.Vip_VipData) model, dest);
				// The final break ends key 637. After it, control reaches the closing brace of the
				// switch, just as an unmatched key does.
				break;
			}
			// Every path reaches this point, whether after a matched case's Write or straight from
			// an unmatched key. The method has no return value, so a caller learns what happened
			// only through what was written to dest.
			return;
		}
	}
}
