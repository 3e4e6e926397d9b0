/*
 * Shows a played action card. Bomb cards get an animation and a bottom guide text built from the
 * card's Desc2 and a server value; other cards open HandCardPage. Each path clears
 * FightLoop.Instance.IsExecuting from exactly one callback, either an animation's or a page's,
 * except when the player view is missing, where the flag is cleared at once.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections.Generic;

namespace ClientCmd
{
    class CmdUseActionCard : Command<FC_Fight_UseTCard>
    {
        public CmdUseActionCard(FC_Fight_UseTCard protobuf)
            : base(protobuf)
        {
        }

        public override void ExecuteView()
        {
            MapView mapView = Fight3DWorldMgr.Instance.GetMap();
            //服务器stream 
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Server arguments arrive as key/value pairs and are copied into a dictionary for
            // lookup by name. A duplicate key makes Dictionary.Add throw.
            foreach (var i in CommandData.ArgDict)
            {
                dict.Add(i.Key, i.Val);
            }

            // The card is looked up in the acting seat's card manager by entity id, and its config
            // chooses the branch below.
            CardModel cardModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId).CardMgr.GetCard(CommandData.CardEntityId);
            //炸弹卡显示Guide
            if (cardModel.CardCfg.CardType == CardType.BombCard)
            {
                bool mIsDelay = true;
                string desc = string.Empty;
                FightPlayerView fpv = mapView.GetPlayer(CommandData.SeatId);
                //玩家有可能在使用炸弹的时候下线或者离开战场.
                if (fpv == null)
                {
                    FightLoop.Instance.IsExecuting = false;
                    return;
                }             
                mapView.CamreaAimsAtPlayer(CommandData.SeatId);
                // Each named bomb class fills Desc2 with one argument. For example, a LuckyCard
                // with Desc2 "gain {0}" and AddCash "500" shows "gain 500". A missing key throws
                // KeyNotFoundException, and unnamed classes show Desc2 as it is.
                if (cardModel.CardCfg.ClassName == "BigLuckyCard")
                {
                    fpv.BigLuck(() =>
                    {                      
                        mapView.CamreaAimsAtPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
                        FightLoop.Instance.IsExecuting = false;
                    });
                    desc = string.Format(cardModel.CardCfg.Desc2, dict["AddCash"]);
                    // BigLuck's own callback releases the loop, so mIsDelay is turned off and the
                    // guide below gets no callback.
                    mIsDelay = false;
                }
                else if (cardModel.CardCfg.ClassName == "BigUnLuckyCard")
                {
                    fpv.BigUnLuck(() =>
                    {
                        mapView.CamreaAimsAtPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
                        FightLoop.Instance.IsExecuting = false;
                    });
                    desc = string.Format(cardModel.CardCfg.Desc2, dict["LoseCash"]);
                    mIsDelay = false;
                }
                else if (cardModel.CardCfg.ClassName == "LueDuoCard")
                {
                    desc = string.Format(cardModel.CardCfg.Desc2, dict["LueDuoCash"]);
                }
                else if (cardModel.CardCfg.ClassName == "LuckyCard")
                {
                    desc = string.Format(cardModel.CardCfg.Desc2, dict["AddCash"]);
                }
                else if (cardModel.CardCfg.ClassName == "UnLuckyCard")
                {
                    desc = string.Format(cardModel.CardCfg.Desc2, dict["LoseCash"]);
                }
                else if (cardModel.CardCfg.ClassName == "CiKeFuJiCard")
                {
                    desc = string.Format(cardModel.CardCfg.Desc2, dict["LoseHp"]);
                }
                else if (cardModel.CardCfg.ClassName == "JiaoShuiCard")
                {
                    desc = string.Format(cardModel.CardCfg.Desc2, dict["LoseCash"]);
                }
                else
                {
                    desc = cardModel.CardCfg.Desc2;
                }

                // Only one callback may release the loop: the guide's when mIsDelay stays true,
                // and the animation's otherwise.
                if(mIsDelay)
                {
                    LittleGuideData mData = new LittleGuideData(desc, () =>
                    {                                                
                        FightLoop.Instance.IsExecuting = false;
                    });
                    FightPageMgr.Instance.Show<LittleGuidePage>(mData, FightPageMgr.EPageContent.Bottom);
                }
                else
                {
                    LittleGuideData mData = new LittleGuideData(desc, null);
                    FightPageMgr.Instance.Show<LittleGuidePage>(mData, FightPageMgr.EPageContent.Bottom);
                }                 
            }
            else
            {
                // Non-bomb cards show the hand-card page, whose callback releases the loop.
                FightPageMgr.Instance.Show<HandCardPage>(new HandCardData(cardModel, () =>
                {
                    FightLoop.Instance.IsExecuting = false;
                }), FightPageMgr.EPageContent.Bottom);
            }                     
        }
    }
}
