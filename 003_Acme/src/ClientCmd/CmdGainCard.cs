/*
 * Adds cards a player received to the client model and presents them according to where they came
 * from. ExecuteModel gives each card in CardDataList to the player's CardMgr. ExecuteView raises
 * an UpDataCards event for the seat and then, by SourceType, shows a GainCardNoticePage directly,
 * after a HeavenBuilding player animation, or after a LittleGuidePage naming the acting and
 * RefSeatId players. Each shown path ends in a callback that writes the record and clears
 * FightLoop.Instance.IsExecuting. ExecuteRecord picks its template from the same SourceType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using Acme.Server.Common;
using ClientCmd;
using UIData;

namespace ClientCmd
{
    class CmdGainCard : Command<Acme.Protoes.FC_Fight_GainCards>
    {
        #region 构造方法
        public CmdGainCard(Acme.Protoes.FC_Fight_GainCards op) : base(op) { }

        #endregion

        #region 重载函数

        public override void ExecuteModel()
        {
            Acme.Client.FightModel.FightPlayerModel executePlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            // A missing player model makes the loop do nothing. Cards are added in message order,
            // each by entity id and level.
            for (int i = 0; i < CommandData.CardDataList.Count; i++)
            {
                if (executePlayerModel != null)
                {
                    Acme.Protoes.Fight_CardData cardData = CommandData.CardDataList[i];

                    executePlayerModel.CardMgr.GainCard(cardData.CardEid,cardData.Lv);
                }
            }
        }    

        public override void ExecuteView()
        {
            // The event is dispatched before any page and carries only the seat, so listeners
            // refresh that seat's cards before the notice is requested.
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataCards, new UpDataCardsEventData()
            {
                SeatId = this.CommandData.SeatId,
            });

            MapView mapView = Fight3DWorldMgr.Instance.GetMap();
            switch(CommandData.SourceType)
            {
                // Every source in this group shows the same plain notice with source None. Their
                // differences only appear in ExecuteRecord.
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.TickCardBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ExploreBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.EquipBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.StarBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.BarBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ChangeCardOwner:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.GM:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Broken:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_FCard:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_TCard:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.SheHunJiMingSkill:
                    Display(GainCardsData.EGainCardSource.None,delegate
                    {
                        ExecuteRecord();
                        FightLoop.Instance.IsExecuting = false;
                    });
                    break;

                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.HeavenBuilding:
                    // The camera moves to the receiving player before the player view's own
                    // GainCard animation.
                    mapView.CamreaAimsAtPlayer(CommandData.SeatId);

                    FightPlayerView executePlayer = mapView.GetPlayer(CommandData.SeatId);
                    // With no player view, the cards are shown without the player animation.
                    if (executePlayer != null)
                    {
                        executePlayer.GainCard(delegate
                        {
                            Display(GainCardsData.EGainCardSource.HeavenBuilding, delegate
                            {
                                // After the notice, the camera returns to whichever seat FightSvc
                                // reports as waiting to act.
                                mapView.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());

                                ExecuteRecord();
                                FightLoop.Instance.IsExecuting = false;
                            });
                        });
                    }
                    else
                    {
                        Display(GainCardsData.EGainCardSource.HeavenBuilding, delegate
                        {
                            mapView.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());

                            ExecuteRecord();
                            FightLoop.Instance.IsExecuting = false;
                        });
                    }
                    break;
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ZhengFuSkill:
                        // RefSeatId is the other player in this message. Both colored names fill
                        // the ZhengFuSteelCardNotice template, acting seat first.
                        Acme.Client.FightModel.FightPlayerModel stealPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
                        Acme.Client.FightModel.FightPlayerModel stealedPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.RefSeatId);

                        string content = string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.ZhengFuSteelCardNotice), stealPlayerModel.GetColorfulName(), stealedPlayerModel.GetColorfulName());
                        // The card notice is created inside this message page's callback, so the
                        // two pages appear one after the other rather than together.
                        UIData.LittleGuideData littleGuideData = new UIData.LittleGuideData(content,1.5f, delegate()
                        {
                            Display(GainCardsData.EGainCardSource.None, delegate
                            {
                                ExecuteRecord();
                                FightLoop.Instance.IsExecuting = false;
                            });
                        });
                        FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);
                    break;
                default:
                    // Unlisted sources show no page and finish immediately, writing the record
                    // before clearing the flag.
                    ExecuteRecord();
                    FightLoop.Instance.IsExecuting = false;
                    break;

            }
        }

        /// <summary>
        /// Builds fresh CardModels in message order and passes both seats and cb to
        /// GainCardNoticePage. cb carries the record-and-clear step to the page.
        /// </summary>
        private void Display(GainCardsData.EGainCardSource source,Action cb)
        {
            List<Acme.Client.FightModel.CardModel> dstCardList = new List<Acme.Client.FightModel.CardModel>();
            foreach (Acme.Protoes.Fight_CardData cardData in CommandData.CardDataList)
            {
                Acme.Client.FightModel.CardModel cardModel = new Acme.Client.FightModel.CardModel(cardData.CardEid, cardData.Lv);
                dstCardList.Add(cardModel);
            }
            UIData.GainCardsData GainCardsData = new UIData.GainCardsData(source, this.CommandData.SeatId, CommandData.RefSeatId, dstCardList, cb);
            FightPageMgr.Instance.Show<GainCardNoticePage>(GainCardsData, FightPageMgr.EPageContent.Bottom);
        }

        public override void ExecuteRecord()
        {
            string record = string.Empty;
            Acme.Client.FightModel.FightPlayerModel executeFightPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            if (executeFightPlayerModel != null)
            {
                string pName = executeFightPlayerModel.GetColorfulName();
                record = pName + ":";
            }

            // Sources where cards come from another seat name that player; if RefSeatId has no
            // model, the record stays just the prefix. AirBox sources use their own template, and
            // everything else, including unknown values, uses Key_CmdGainCard.
            switch (CommandData.SourceType)
            {
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Broken:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ChangeCardOwner:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ZhengFuSkill:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.SheHunJiMingSkill:
                    Acme.Client.FightModel.FightPlayerModel refPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.RefSeatId);
                    if (refPlayerModel != null)
                    {
                        // The template takes the other player's colored name first, then the card
                        // list.
                        record += string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdGainCard_ChangeCardOwner"), refPlayerModel.GetColorfulName(), CardStr());
                    }
                    break;
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_TCard:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_FCard:
                    // This template receives only the card list; no other seat is named.
                    record += string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientFightRecordCollection>.Instance.GetValueByKey("Key_GainCard_TongTou"), CardStr());
                    break;

                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.None:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.TickCardBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ExploreBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.EquipBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.HeavenBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.StarBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.BarBuilding:
                case Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.GM:
                default:
                    record += string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdGainCard"), CardStr());
                    break;
            }

            DispatchRecord(record, 0);
        }

        /// <summary>
        /// Joins colored names with commas and no trailing comma, because the index counter is
        /// compared against Count. Cards A, B, C give "A,B,C", one card gives "A", and an empty
        /// list gives an empty string.
        /// </summary>
        string CardStr()
        {
            string result = string.Empty;
            int index = 0;
            foreach (Acme.Protoes.Fight_CardData cardData in CommandData.CardDataList)
            {
                string cardStr = Acme.Client.FightModel.CardModel.GetColorfulNameByEntityId(cardData.CardEid);
                result += cardStr;
                index += 1;
                if (index != CommandData.CardDataList.Count)
                {
                    result += ",";
                }
            }
            return result;
        }
    
        #endregion
    }
}
