/*
 * Turns a server wait-for-operation message into client state and on-screen prompts. The
 * constructor wraps the message in a WaitOption. ExecuteModel stores it as FightSvc.WaitOp, where
 * later commands such as the add-time command match it by WaitId. ExecuteView reads the stored op
 * name to aim the camera, start head animations for watching players and open the page that lets
 * the acting local player answer. Each Ask helper opens a chooser page whose callback sends the
 * matching FightSvc request, and a cancelled or empty choice is sent as zero, empty or null.
 * ExecuteView ends by clearing FightLoop.IsExecuting so the loop can move on, except where a
 * branch must keep it held.
 */
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
    /// <summary>
    /// Handles one wait-op message; mWaitOp is built once in the constructor and shared by
    /// ExecuteModel, ExecuteView and the Ask helpers.
    /// </summary>
    internal class CmdWaitOption : Command<FC_Fight_WaitOp>
    {
        /// <summary>
        /// Parsed form of the message, and also the object published as FightSvc.WaitOp, so its
        /// expiry can be changed later by the add-time command.
        /// </summary>
        private WaitOption mWaitOp;
        public CmdWaitOption(FC_Fight_WaitOp op)
            : base(op)
        {
            mWaitOp = new WaitOption(op);
        }

        /// <summary>
        /// Publishes the wait op as the fight's current one; CmdWaitOptionAddTime compares its
        /// WaitId against this stored object before extending the deadline.
        /// </summary>
        public override void ExecuteModel()
        {
            Singleton<FightSvc>.Instance.WaitOp = mWaitOp;
        }

        /// <summary>
        /// Dispatches on CurWatiOpName. bIsAutoResetBusy starts true so the loop is released at the
        /// end, and only the forced-sell branch turns it off and leaves the release to the guide
        /// page callback. Players not in the operation list see at most the bar pages, while the
        /// acting player gets the page or Ask helper for the op.
        /// </summary>
        public override void ExecuteView()
        {
            var bIsAutoResetBusy = true;
            MapView _mapView = Fight3DWorldMgr.Instance.GetMap();
            // The camera follows whoever the server is waiting on, whether or not that is the
            // local player.
            _mapView.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
            var opName = mWaitOp.CurWatiOpName;
            // Runs before the branch, so watching players see the acting player's head animation
            // for buy, sell, discard and PK waits.
            CheckHeadAnimator();
            // IsSelfCanOperationPlayer checks the local seat against the message's seat list;
            // false means the local player is only watching.
            if (!mWaitOp.IsSelfCanOperationPlayer())
            {
                if (!string.IsNullOrEmpty(opName))
                {
                    // The bar guessing and bar continue pages open for watchers as well as for the
                    // actor, so everyone sees the bar round; other ops show watchers no page.
                    if (opName.Equals(WaitOption.BarGuessOp))
                    {
                        FightPageMgr.Instance.Show<BarBigOrSmallPage>(null, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForBarContinueOp))
                    {
                        FightPageMgr.Instance.Show<BarContinuePage>(null, FightPageMgr.EPageContent.Bottom);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(opName))
                {
                    if (opName.Equals(WaitOption.AnsForBuyBuildingAreaOp))
                    {
                        // Looks up the acting player's model to pass its current Loc, the area the
                        // buy page asks about.
                        FightPlayerModel playerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr()
                                                 .GetFightPlayerModel(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
                        FightPageMgr.Instance.Show<AskIsBuyAreaPage>(new UIData.AskIsBuyAreaData(playerModel.Loc), FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForPKOp))
                    {
                        FightPageMgr.Instance.Show<AskBeforePkPage>(null, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.SellAreasAndBuildingsOp))
                    {
                        bIsAutoResetBusy = false; //不能自动恢复AutoResetBusy，否则点下“取消”时指令队列会重新开始执行，而此时指令队列已经拿到下一个可执行的指令（例如轮到其他玩家操作了操作），这样会导致流程混乱。
                        var playerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
                        // The shortfall shown is the required cash minus the player's money. For
                        // example, NeedMoney 500 with Money 320 formats 180 into the configured
                        // not-enough-money text.
                        var noMoneyMsg = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.NotEnouthMoenyToSell),
                                                 mWaitOp.ForcedSellParame.NeedMoney - playerModel.Money);

                        // The sell page opens only from this guide callback, with
                        // IsServerForcedSell set and IsCanUnSell true only when UnbuyOp is among
                        // the allowed ops; the loop is released here because bIsAutoResetBusy was
                        // cleared above.
                        var littleGuideData = new UIData.LittleGuideData(noMoneyMsg, () =>
                        {
                            FightPageMgr.Instance.Show<ChooseAreaOrBuildingToSellPage>
                                (new UIData.ChooseAreaOrBuildingToSellPageData()
                                {
                                    IsServerForcedSell = true,
                                    NeedMoney = mWaitOp.ForcedSellParame.NeedMoney,
                                    IsCanUnSell = mWaitOp.IsHasOption(WaitOption.UnbuyOp)
                                },
                                FightPageMgr.EPageContent.Bottom);
                            FightLoop.Instance.IsExecuting = false; //不要再为这个命令消息自动置可执行，以便后续能够获得真正的指令。
                        });

                        // When the server also allows UnbuyOp, a fixed record text looked up by
                        // key is dispatched before the guide page opens.
                        if (mWaitOp.IsHasOption(WaitOption.UnbuyOp))
                        {
                            var msg = Singleton<ClientFightRecordCollection>.Instance.GetValueByKey(
                                "Key_CmdWaitOption_SellAreasAndBuildingsOp");
                            DispatchRecord(msg, 0);
                        }
                        // The guide page with the shortfall text comes first; the sell page
                        // follows only through its callback.
                        FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForTransPosOp))
                    {
                        AskIsChangeTowPlayerPos();
                    }
                    else if (opName.Equals(WaitOption.AnsForDropActionCardsOp))
                    {
                        // One DropCardPage serves both discard ops: true for
                        // AnsForDropActionCardsOp and false for AnsForDropFCardsOp.
                        FightPageMgr.Instance.Show<DropCardPage>(
                            new UIData.DropCardData(true), FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForDropFCardsOp))
                    {
                        FightPageMgr.Instance.Show<DropCardPage>(
                            new UIData.DropCardData(false), FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForChangeDirectionOp))
                    {
                        FightPageMgr.Instance.Show<ChangeDirectionPage>(null, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.BarGuessOp))
                    {
                        FightPageMgr.Instance.Show<BarBigOrSmallPage>(null, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForBarContinueOp))
                    {
                        FightPageMgr.Instance.Show<BarContinuePage>(null, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForAssignRollOp))
                    {
                        FightPageMgr.Instance.Show<AskForAssignRollPage>(null, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForAssignRoll2Op))
                    {
                        FightPageMgr.Instance.Show<AskForAssignRoll2Page>(null, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForRerollOp))
                    {
                        FightPageMgr.Instance.Show<AskForRerollPage>(null, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForDestroyCraftOp))
                    {
                        // Destroy-craft reuses the feng shui area chooser in destroy mode and
                        // sends whatever area id the page returns straight to
                        // ReqAnsForDestroyCraft.
                        FightPageMgr.Instance.Show<ChooseFengShuiAreaPage>(new UIData.ChooseFengShuiAreaData(EClientCardType.ActionDestroyFengShuiBuilding
                            , (areaId) =>
                            {
                                Singleton<FightSvc>.Instance.ReqAnsForDestroyCraft(areaId);
                            }), FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForSheMingYiJiOp))
                    {
                        FightPageMgr.Instance.Show<AnsForSheMingYiJiPage>(null, FightPageMgr.EPageContent.Bottom);
                    }
                    else if (opName.Equals(WaitOption.AnsForWanLiuOp))
                    {
                        AskOnePlayerUseWanLiuSkill();
                    }
                    else if (opName.Equals(WaitOption.AnsForZhengFuOp))
                    {
                        AskForUseZhengFuSkill();
                    }
                    else if (opName.Equals(WaitOption.AnsForBuyLuZhangOp))
                    {
                        AskOneAreaUseLuZhangSkill();
                    }
                    else if (opName.Equals(WaitOption.AnsForChenMoShiJinOp))
                    {
                        AskOnePlayerUseChenMoShiJinSkill();
                    }
                    else if (opName.Equals(WaitOption.AnsForGuiFuShenGongOp))
                    {
                        AskTowAreaForGuiFuShenGongSkill();
                    }
                    else if (opName.Equals(WaitOption.AnsForWuQiDaShiOp))
                    {
                        AskOneCardForWuQiDaShiSkill();
                    }
                    else if (opName.Equals(WaitOption.AnsForFengShuiDaShiOp))
                    {
                        AskForFengShuiDaShiSkill();
                    }
                    else if (opName.Equals(WaitOption.AnsForPoDanNuHouOp))
                    {
                        AskForPoDanNuHouSkill();
                    }
                    else if (opName.Equals(WaitOption.AnsForYiDongBuDong))
                    {
                        AskForYiDongBuDongSkill();
                    }
                    else if (opName.Equals(WaitOption.AnsForShenBingTianJiangOp))
                    {
                        AskForShenBingTianJiangSkill();
                    }
                }

                if (Singleton<FightSvc>.Instance.GetCurCarbonId() == CarbonSvc.GUIDE_CARBON_ID_1 &&
                    Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.GridType, "0") == "0") //是否要玩家自己选择接下来的玩法（是否新手卡副本的第一条指令）。
                {
                    // The page for choosing how to play opens instead of the new-player guide
                    // check.
                    FightPageMgr.Instance.Show<GuideTypeSelectPage>(null, FightPageMgr.EPageContent.Bottom);
                    FightLoop.Instance.IsExecuting = false; //不要再自动恢复可执行，以便后续能够获得真正的指令。
                }
                else if (!FightPageMgr.Instance.GetFightNewGuide().IsGuiding()) //是否要引导玩家进行操作。
                {
                    // Guide checks run only when no guide is already active, keyed by the current
                    // carbon id.
                    FightPageMgr.Instance.GetFightNewGuide().GuideCheck(Singleton<FightSvc>.Instance.GetCurCarbonId());
                }
            }

            // Raised for every wait op after any page has been shown, and before the loop is
            // released.
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.WaitOption, null);
            // False only in the forced-sell branch, where the guide callback does the release
            // instead.
            if (bIsAutoResetBusy)
            {
                FightLoop.Instance.IsExecuting = false;
            }
        }

        /// <summary>
        /// Applies only to watchers. It picks a head animation on the acting player's avatar from
        /// the op name. The local actor gets a page instead, and ops not listed get no animation.
        /// </summary>
        private void CheckHeadAnimator()
        {
            string opName = mWaitOp.CurWatiOpName;
            int seatId = Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId();
            if (!mWaitOp.IsSelfCanOperationPlayer())
            {
                MapView _mapView = Fight3DWorldMgr.Instance.GetMap();
                FightPlayerView playerView = _mapView.GetPlayer(seatId);
                if (opName.Equals(WaitOption.AnsForBuyBuildingAreaOp))
                {
                    playerView.EnterHeadAnimation(FightPlayerHeadCanvas.BuyAreaStart);
                }
                else if (opName.Equals(WaitOption.SellAreasAndBuildingsOp))
                {
                    playerView.EnterHeadAnimation(FightPlayerHeadCanvas.ForceSellStart);
                }
                else if (opName.Equals(WaitOption.AnsForDropActionCardsOp) || opName.Equals(WaitOption.AnsForDropFCardsOp))
                {
                    playerView.EnterHeadAnimation(FightPlayerHeadCanvas.QiPaiStart);
                }
                else if (opName.Equals(WaitOption.AnsForPKOp))
                {
                    playerView.EnterHeadAnimation(FightPlayerHeadCanvas.MeetStart);
                }
            }
        }


#region Request

        /// <summary>
        /// Lets the player pick two seats whose positions are swapped; the page gets the selectable
        /// seats and a count of 2. A null choice list means cancel and sends false with seats 0 and
        /// 0. Otherwise the first two chosen seats go to ReqAnsForTransPos, so the callback relies
        /// on the page returning at least two entries.
        /// </summary>
        private void AskIsChangeTowPlayerPos()
        {
            List<int> listCanOpPlayer = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetCanOpPlayer();
            FightPageMgr.Instance.Show<ChoosePlayerPage>(
                    new UIData.ChoosePlayerData(listCanOpPlayer, 2,
                        chooseList =>
                        {
                            if (chooseList == null)
                            {
                                Singleton<FightSvc>.Instance.ReqAnsForTransPos(false, 0, 0, null);
                            }
                            else
                            {
                                Singleton<FightSvc>.Instance.ReqAnsForTransPos(true, chooseList[0], chooseList[1], null);
                            }
                        }), FightPageMgr.EPageContent.Bottom);
        }

        /// <summary>
        /// Single-seat pick from all selectable players; cancel sends seat 0, and any pick sends
        /// the first chosen seat.
        /// </summary>
        private void AskOnePlayerUseWanLiuSkill()
        {
            List<int> listCanOpPlayer = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetCanOpPlayer();
            FightPageMgr.Instance.Show<ChoosePlayerPage>(
                  new UIData.ChoosePlayerData(listCanOpPlayer, 1,
                      chooseList =>
                      {
                          if (chooseList == null)
                          {
                              Singleton<FightSvc>.Instance.ReqAnsForWanLiuOp(0);
                          }
                          else
                          {
                              Singleton<FightSvc>.Instance.ReqAnsForWanLiuOp(chooseList[0]);
                          }
                      }), FightPageMgr.EPageContent.Bottom);
        }

        /// <summary>
        /// selectPattern 0 means declined and sends (0, 0); any other value goes to the server as
        /// the second argument, and the first argument is always 0.
        /// </summary>
        private void AskForUseZhengFuSkill()
        {
            FightPageMgr.Instance.Show<ChooseCardOrMoneyPage>(new UIData.ChooseCardOrMoneyData(0,
                   selectPattern =>
                   {
                       if (selectPattern == 0)
                           Singleton<FightSvc>.Instance.ReqAnsForZhengFuOp(0, 0);
                       else
                           Singleton<FightSvc>.Instance.ReqAnsForZhengFuOp(0, selectPattern);
                   }, true), FightPageMgr.EPageContent.Bottom);
        }

        /// <summary>
        /// Area chooser for the LuZhang skill; a null area id is sent as an empty string, so the
        /// request never receives null.
        /// </summary>
        private void AskOneAreaUseLuZhangSkill()
        {
            FightPageMgr.Instance.Show<ChooseOneAreaPage>(new UIData.ChooseAreaToBuildExtendData(
                areaId =>
                {
                    if (areaId == null)
                    {
                        Singleton<FightSvc>.Instance.ReqAnsForLuZhangOp(string.Empty);
                    }
                    else
                    {
                        Singleton<FightSvc>.Instance.ReqAnsForLuZhangOp(areaId);
                    }
                }), FightPageMgr.EPageContent.Bottom);
        }

        private void AskOnePlayerUseChenMoShiJinSkill()
        {
            // Candidates are only the players whose team differs from the local player's TeamId.
            List<int> listCanOpPlayer = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetCanOpOtherTeamPlayer(Singleton<FightSvc>.Instance.GetSelfFightPlayerModel().TeamId); ;
            FightPageMgr.Instance.Show<ChoosePlayerPage>(
                  new UIData.ChoosePlayerData(listCanOpPlayer, 1,
                      chooseList =>
                      {
                          if (chooseList == null)
                          {
                              Singleton<FightSvc>.Instance.ReqAnsForChenMoShiJinOp(0);
                          }
                          else
                          {
                              Singleton<FightSvc>.Instance.ReqAnsForChenMoShiJinOp(chooseList[0]);
                          }
                      }), FightPageMgr.EPageContent.Bottom);
        }

        /// <summary>
        /// Two-step choice: first an enemy area with a building, then, from inside that callback,
        /// one of the local player's own areas. Cancelling or picking nothing at either step sends
        /// (null, null); only two non-empty ids send both.
        /// </summary>
        private void AskTowAreaForGuiFuShenGongSkill()
        {
            FightPageMgr.Instance.Show<ChooseEnemyAreaWithBuildingPage>(new UIData.ChooseEnemyAreaWithBuildingData
            {
                Cb = areaA =>
                {
                    if (string.IsNullOrEmpty(areaA))
                    {
                        Singleton<FightSvc>.Instance.ReqGuiFuShengGong(null, null);
                    }
                    else
                    {
                        FightPageMgr.Instance.Show<ChooseSelfAreaPage>(new UIData.ChooseSelfAreaData
                        {
                            Cb = areaB =>
                            {
                                if (string.IsNullOrEmpty(areaB))
                                {
                                    Singleton<FightSvc>.Instance.ReqGuiFuShengGong(null, null);
                                }
                                else
                                {
                                    Singleton<FightSvc>.Instance.ReqGuiFuShengGong(areaA, areaB);
                                }
                            }
                        }, FightPageMgr.EPageContent.Bottom);
                    }
                }
            }, FightPageMgr.EPageContent.Bottom);
        }

        private void AskOneCardForWuQiDaShiSkill()
        {
            // Offers the local player's equip cards from GetEquipCardList(false); a null or empty
            // card id is sent as null.
            List<CardModel> cardList = Singleton<FightSvc>.Instance.GetSelfFightPlayerModel().GetEquipCardList(false);
            FightPageMgr.Instance.Show<ChooseOneCardPage>(
                new UIData.ChooseOneCardData(cardList, cardEntityId =>
                {
                    if (string.IsNullOrEmpty(cardEntityId))
                    {
                        Singleton<FightSvc>.Instance.ReqWuQiDaShi(null);
                    }
                    else
                    {
                        Singleton<FightSvc>.Instance.ReqWuQiDaShi(cardEntityId);
                    }
                }, Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.WQDS1Card)), FightPageMgr.EPageContent.Bottom);
        }

        /// <summary>
        /// selectType 0 sends (0, null) at once. Any other type opens the feng shui area chooser in
        /// create mode, where an empty area again sends (0, null) and a real area sends the type
        /// with that area.
        /// </summary>
        private void AskForFengShuiDaShiSkill()
        {
            FightPageMgr.Instance.Show<ChooseFSBuildingGoodOrBadPage>(
                new UIData.ChooseFSBuildingGoodOrBadData((selectType) =>
                {
                    if (selectType == 0)
                    {
                        Singleton<FightSvc>.Instance.ReqFengShuiDaShi(0, null);
                    }
                    else
                    {
                        FightPageMgr.Instance.Show<ChooseFengShuiAreaPage>(new UIData.ChooseFengShuiAreaData(EClientCardType.ActionCreateFengShuiBuilding
                            , (areaId) =>
                            {
                                if (string.IsNullOrEmpty(areaId))
                                {
                                    Singleton<FightSvc>.Instance.ReqFengShuiDaShi(0, null);
                                }
                                else
                                {
                                    Singleton<FightSvc>.Instance.ReqFengShuiDaShi(selectType, areaId);
                                }
                            }), FightPageMgr.EPageContent.Bottom);
                    }
                }), FightPageMgr.EPageContent.Bottom);
        }

        private void AskForPoDanNuHouSkill()
        {
            List<int> listCanOpPlayer = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetCanOpPlayer();
            // Removes the local seat from the candidate list so the player cannot pick themselves.
            foreach (var seatId in listCanOpPlayer)
            {
                if (seatId == Singleton<FightSvc>.Instance.GetSelfSeatId())
                {
                    listCanOpPlayer.Remove(seatId);
                    // Breaking right after Remove matters, because continuing a foreach over a
                    // List after changing it throws.
                    break;
                }
            }
            FightPageMgr.Instance.Show<ChoosePlayerPage>(
                  new UIData.ChoosePlayerData(listCanOpPlayer, 1,
                      chooseList =>
                      {
                          if (chooseList == null)
                          {
                              Singleton<FightSvc>.Instance.ReqPoDanNuHou(0);
                          }
                          else
                          {
                              Singleton<FightSvc>.Instance.ReqPoDanNuHou(chooseList[0]);
                          }
                      }), FightPageMgr.EPageContent.Bottom);
        }

        /// <summary>
        /// The yes/no answer is forwarded unchanged, and the page shows the configured hint text.
        /// </summary>
        private void AskForYiDongBuDongSkill()
        {
            FightPageMgr.Instance.Show<ChooseSkillTriggerYesOrNotPage>(
                new UIData.ChooseSkillTriggerYesOrNatData((yesOrNot) =>
                {
                    Singleton<FightSvc>.Instance.ReqYiDongBuDong(yesOrNot);
                }, Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.YDBDGuide)), FightPageMgr.EPageContent.Bottom);
        }

        private void AskForShenBingTianJiangSkill()
        {
            // Same other-team candidate list as ChenMoShiJin; cancel sends seat 0.
            List<int> listCanOpPlayer = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetCanOpOtherTeamPlayer(Singleton<FightSvc>.Instance.GetSelfFightPlayerModel().TeamId); ;
            FightPageMgr.Instance.Show<ChoosePlayerPage>(
                  new UIData.ChoosePlayerData(listCanOpPlayer, 1,
                      chooseList =>
                      {
                          if (chooseList == null)
                          {
                              Singleton<FightSvc>.Instance.ReqShenBingTianJiang(0);
                          }
                          else
                          {
                              Singleton<FightSvc>.Instance.ReqShenBingTianJiang(chooseList[0]);
                          }
                      }), FightPageMgr.EPageContent.Bottom);
        }
#endregion

    }

    /// <summary>
    /// Holds one server wait request: its id, its deadline, the seats allowed to act, every allowed
    /// op name, the main op name, and optional parameters for forced sale, PK and reroll.
    /// Parameters missing from the message stay null.
    /// </summary>
    internal class WaitOption
    {
        /// <summary>
        /// Server id of this wait; CmdWaitOptionAddTime uses it to tell whether an add-time message
        /// refers to this wait.
        /// </summary>
        private string mWaitId;
        /// <summary>
        /// Set at construction and replaced when a matching add-time message arrives.
        /// </summary>
        private long mExpireTimestamp;
        /// <summary>
        /// Seats allowed to act; read by IsCanOperationPlayer and GetFirstSeatId.
        /// </summary>
        private List<int> mOperationSeatIdList = new List<int>();
        /// <summary>
        /// Every op the server accepts for this wait, searched by IsHasOption; besides the main op
        /// it may hold extras such as UnbuyOp.
        /// </summary>
        private List<string> mWaitOpNameList = new List<string>();
        /// <summary>
        /// Main op that ExecuteView and CheckHeadAnimator branch on.
        /// </summary>
        private string mCurWatiOpName = string.Empty;

        /// <summary>
        /// Each of these three is non-null only when the message carried the matching option block.
        /// </summary>
        private ForcedSellParame mForcedSellParame;
        private PKParame mPKParame;
        private ReRollParame mReRollParame;

        #region Op defines

        /// <summary>
        /// Op names are compared by string value against names from the server, so the value and
        /// not the field name must match; from AnsForGuiFuShenGongOp down, the values differ from
        /// the field names.
        /// </summary>
        public static readonly string RollOp = "RollOp";
        public static readonly string BarGuessOp = "BarGuessOp";
        public static readonly string AnsForBarContinueOp = "AnsForBarContinueOp";

        public static readonly string AnsForBuyBuildingAreaOp = "AnsForBuyBuildingAreaOp";
        public static readonly string AnsForPKOp = "AnsForPKOp";

        public static readonly string SellAreasAndBuildingsOp = "SellAreasAndBuildingsOp";

        public static readonly string AnsForTransPosOp = "AnsForTransPosOp";

        public static readonly string AnsForDropActionCardsOp = "AnsForDropActionCardsOp";
        public static readonly string AnsForDropFCardsOp = "AnsForDropFCardsOp";

        public static readonly string AnsForChangeDirectionOp = "AnsForChangeDirectionOp";

        public static readonly string UnbuyOp = "UnbuyOp";
        public static readonly string HandFCardOp = "HandFCardOp";
        public static readonly string BuyBuildingsOp = "BuyBuildingsOp";


        public static readonly string AnsForDestroyCraftOp = "AnsForDestroyCraftOp";
        public static readonly string AnsForAssignRollOp = "AnsForAssignRollOp";

        public static readonly string AnsForAssignRoll2Op = "AnsForAssignRoll2Op";
        public static readonly string AnsForRerollOp = "AnsForRerollOp";

        public static readonly string AnsForSheMingYiJiOp = "AnsForSheMingYiJiOp";
        public static readonly string AnsForWanLiuOp = "AnsForWanLiuOp";
        public static readonly string AnsForZhengFuOp = "AnsForZhengFuOp";
        public static readonly string AnsForBuyLuZhangOp = "AnsForBuyLuZhangOp";
        public static readonly string AnsForChenMoShiJinOp = "AnsForChenMoShiJinOp";
        public static readonly string AnsForGuiFuShenGongOp = "AnsForOp_MoveBuilding";
        public static readonly string AnsForWuQiDaShiOp = "AnsForOp_WuQiDaShi";
        public static readonly string AnsForFengShuiDaShiOp = "AnsForOp_FengShuiDaShi";
        public static readonly string AnsForPoDanNuHouOp = "AnsForOp_PoDanNuHou";
        public static readonly string AnsForYiDongBuDong = "AnsForOp_YiDongBuDong";
        public static readonly string AnsForShenBingTianJiangOp = "AnsForOp_ShenBingTianJiang";

        #endregion


        public WaitOption(FC_Fight_WaitOp op)
        {
            mWaitId = op.WaitId;
            mOperationSeatIdList = op.SeatIdList;
            mWaitOpNameList = op.WaitOpNameList;
            mCurWatiOpName = op.MainOpName;
            mExpireTimestamp = op.ExpireTimestamp;
            if (op.SellAreasAndBuildingsOpOption != null)
            {
                // CantSellAreaIdList gets a list built here item by item rather than the message's
                // own list.
                List<string> cantSellList = new List<string>();
                foreach (var unSellAreaId in op.SellAreasAndBuildingsOpOption.CantSellAreaIdList)
                {
                    cantSellList.Add(unSellAreaId);
                }

                mForcedSellParame = new ForcedSellParame
                {
                    PayReason = op.SellAreasAndBuildingsOpOption.PayReason,
                    NeedMoney = op.SellAreasAndBuildingsOpOption.NeedCash,
                    CantSellAreaIdList = cantSellList,
                };
            }

            if (op.AnsForPKOpOption != null)
            {
                // PKReason is converted by cast, so the server's number must match an EPkReason
                // member.
                mPKParame = new PKParame
                {
                    PKReason = (EPkReason)op.AnsForPKOpOption.PKReason,
                    PKTarList = op.AnsForPKOpOption.PKTarList,
                };
            }

            if (op.RerollOpOption != null)
            {
                // The server's last roll point is kept as CurPoint.
                mReRollParame = new ReRollParame
                {
                    CurPoint = op.RerollOpOption.LastPoint,
                };
            }
        }

        public string WaitId { get { return mWaitId; } }
        public string CurWatiOpName { get { return mCurWatiOpName; } set { mCurWatiOpName = value; } }
        public long ExpireTimestamp { get { return mExpireTimestamp; } set { mExpireTimestamp = value; } }
        public ForcedSellParame ForcedSellParame { get { return mForcedSellParame; } set { mForcedSellParame = value; } }
        public PKParame PKParame { get { return mPKParame; } set { mPKParame = value; } }
        public ReRollParame ReRollParame { get { return mReRollParame; } set { mReRollParame = value; } }

        /// <summary>
        /// Resets every field to empty, zero or null; the two lists are emptied in place rather
        /// than replaced.
        /// </summary>
        public void Clear()
        {
            mWaitId = string.Empty;
            mOperationSeatIdList.Clear();
            mWaitOpNameList.Clear();
            mCurWatiOpName = string.Empty;
            mExpireTimestamp = 0;
            mForcedSellParame = null;
            mPKParame = null;
            mReRollParame = null;
        }

        /// <summary>
        /// Linear search of the allowed seats; returns false for an empty list.
        /// </summary>
        public bool IsCanOperationPlayer(int seatId)
        {
            bool found = false;
            foreach (int seatIdTemp in mOperationSeatIdList)
            {
                if (seatIdTemp == seatId)
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        public bool IsSelfCanOperationPlayer()
        {
            return IsCanOperationPlayer(Singleton<FightSvc>.Instance.GetSelfSeatId());
        }

        /// <summary>
        /// Searches the PK target list. It needs a message that carried AnsForPKOpOption, because
        /// mPKParame is null otherwise.
        /// </summary>
        public bool IsCanPkPlayer(int seatId)
        {
            bool found = false;
            foreach (int seatIdTemp in mPKParame.PKTarList)
            {
                if (seatIdTemp == seatId)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }



        /// <summary>
        /// Exact, case-sensitive match against every allowed op name; false when the list is empty.
        /// </summary>
        public bool IsHasOption(string opName)
        {
            bool found = false;
            foreach (string opNameTemp in mWaitOpNameList)
            {
                if (opNameTemp.Equals(opName))
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// First allowed seat; the seat list must not be empty.
        /// </summary>
        public int GetFirstSeatId()
        {
            return mOperationSeatIdList[0];
        }
    }

    /// <summary>
    /// Forced-sale data: why payment is owed, the total cash needed, and the areas that cannot be
    /// sold.
    /// </summary>
    class ForcedSellParame
    {
        public Fight_PayReason PayReason { get; set; }

        /// <summary>
        /// Total cash required; ExecuteView subtracts the player's money from it to show the
        /// shortfall.
        /// </summary>
        public int NeedMoney { get; set; }

        public List<string> CantSellAreaIdList = new List<string>();
    }

    class PKParame
    {
        public List<int> PKTarList { get; set; }
        public EPkReason PKReason { get; set; }
    }


    class ReRollParame
    {
        public int CurPoint { get; set; }
    }

}
