/*
 * Turns a server notice that a fight card was triggered into an on-screen message and, for some
 * cards, a fight-record line. ExecuteView picks a branch by the card config's ClassName. It fills
 * a client string template with colored card and player names and shows it in a LittleGuidePage
 * whose callback clears FightLoop.Instance.IsExecuting. The DunJiaTianShuCard and ShenBianCard
 * branches also fill mRecordStr, and when IsTriggered is set they pass the selected card to
 * StealOrBrokenCard for the enemy seat. ExecuteView ends by calling ExecuteRecord, which reads
 * mRecordStr, so a branch must set it before that call.
 */
using ProtoBuf;
using Acme.Server.Common;
using ClientCmd;
using UIData;

namespace ClientCmd
{
    class CmdFightCardTrigger : Command<Acme.Protoes.FC_Fight_Noti_Card>
    {
        #region 构造方法

        public CmdFightCardTrigger(Acme.Protoes.FC_Fight_Noti_Card op) : base(op) { }

       #endregion

        #region 函数，变量
        
        /// <summary>
        /// Record text chosen by ExecuteView. It stays empty for FuHuoXianDanCard, TianFaCard and
        /// unmatched cards, which makes ExecuteRecord dispatch nothing for them.
        /// </summary>
        string mRecordStr = string.Empty;

        #endregion

        #region 重载函数

        public override void ExecuteView()
        {
            // Used only for its colored name in the FuHuoXianDanCard message; the other branches
            // name cards only.
            Acme.Client.FightModel.FightPlayerModel executeFightPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
          
            // Built from the triggered card's entity id and level. Its CardCfg.ClassName picks the
            // branch below, so a ClassName that matches none of them shows no page at all.
            Acme.Client.FightModel.CardModel executeCardModel = new Acme.Client.FightModel.CardModel(CommandData.CardData.CardEid, CommandData.CardData.Lv);
         
            //复活仙丹
            if (executeCardModel.CardCfg.ClassName == "FuHuoXianDanCard")
            {
                string content = string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.FuHuoXianDanCardTrigger), executeCardModel.GetColorfulName(), executeFightPlayerModel.GetColorfulName());
                UIData.LittleGuideData littleGuideData = new UIData.LittleGuideData(content, delegate()
                {
                    FightLoop.Instance.IsExecuting = false;
                });
                FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);
            }
            //天罚
            else if (executeCardModel.CardCfg.ClassName == "TianFaCard")
            {
                // IsTriggered selects the success or the failure template. Both take only the
                // card's colored name, and neither branch sets a record.
                if (CommandData.IsTriggered)
                {
                    string content = string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.TianFaCardTrigger), executeCardModel.GetColorfulName());
                    UIData.LittleGuideData littleGuideData = new UIData.LittleGuideData(content, delegate()
                    {
                        FightLoop.Instance.IsExecuting = false;
                    });
                    FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);
                }
                else
                {
                    string content = string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.TianFaCardNotTrigger), executeCardModel.GetColorfulName());
                    UIData.LittleGuideData littleGuideData = new UIData.LittleGuideData(content, delegate()
                    {
                        FightLoop.Instance.IsExecuting = false;
                    });
                    FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);
                }          
            }
            //遁甲天书
            else if (executeCardModel.CardCfg.ClassName == "DunJiaTianShuCard")
            {
                if (CommandData.IsTriggered)
                {
                    // SelectedCardData is read only when IsTriggered is true. The same model feeds
                    // the message, the record and the StealOrBrokenCard call.
                    Acme.Client.FightModel.CardModel tianShuCard = new Acme.Client.FightModel.CardModel(CommandData.SelectedCardData.CardEid, CommandData.SelectedCardData.Lv);
                    string content = string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.DunJiaTianShuTrigger), executeCardModel.GetColorfulName(), tianShuCard.GetColorfulName());
                    // The success record template takes the selected card's colored name as its
                    // single argument, while the failure record in the else branch is used exactly
                    // as stored.
                    mRecordStr = string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdFightCardTrigger_DunJiaTianShuCard_Succeed"), tianShuCard.GetColorfulName());


                    UIData.LittleGuideData littleGuideData = new UIData.LittleGuideData(content, delegate()
                    {
                        FightLoop.Instance.IsExecuting = false;
                    });
                    FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);

                    // The enemy seat is resolved from the acting seat. StealOrBrokenCard runs
                    // right after the page is requested, not from the page's callback.
                    int enemySeatId = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetBattleMgr().GetEnemySeatId(CommandData.SeatId);
                    Singleton<Acme.Client.Svc.FightSvc>.Instance.GetBattleMgr().StealOrBrokenCard(enemySeatId, tianShuCard);
                }
                else
                {

                    string content = string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.DunJiaTianShuNotTrigger), executeCardModel.GetColorfulName());
                    mRecordStr = Singleton<Acme.Configs.Rich.Mgr.ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdFightCardTrigger_DunJiaTianShuCard_Fail");

                    UIData.LittleGuideData littleGuideData = new UIData.LittleGuideData(content, delegate()
                    {
                        FightLoop.Instance.IsExecuting = false;
                    });
                    FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);
                }
            }
            //神变
            else if (executeCardModel.CardCfg.ClassName == "ShenBianCard")
            {
                if (CommandData.IsTriggered)
                {
                    Acme.Client.FightModel.CardModel ziCard = new Acme.Client.FightModel.CardModel(CommandData.SelectedCardData.CardEid, CommandData.SelectedCardData.Lv);
                    string content = string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.ShenBianCardTrigger), executeCardModel.GetColorfulName(), ziCard.GetColorfulName());
                    // Unlike DunJiaTianShuCard, the ShenBianCard success record is used exactly as
                    // stored, with no card name filled in.
                    mRecordStr = Singleton<Acme.Configs.Rich.Mgr.ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdFightCardTrigger_ShenBianCard_Succeed");
                    UIData.LittleGuideData littleGuideData = new UIData.LittleGuideData(content, delegate()
                    {
                        FightLoop.Instance.IsExecuting = false;
                    });
                    FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);

                    int enemySeatId = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetBattleMgr().GetEnemySeatId(CommandData.SeatId);
                    Singleton<Acme.Client.Svc.FightSvc>.Instance.GetBattleMgr().StealOrBrokenCard(enemySeatId, ziCard);
                }
                else
                {
                    string content = string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.ShenBianCardNotTrigger), executeCardModel.GetColorfulName());
                   
                    mRecordStr = Singleton<Acme.Configs.Rich.Mgr.ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdFightCardTrigger_ShenBianCard_Fail");
                    UIData.LittleGuideData littleGuideData = new UIData.LittleGuideData(content, delegate()
                    {
                        FightLoop.Instance.IsExecuting = false;
                    });
                    FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);
                }
            }
            else
            {
                // Unmatched card classes show no page, so the flag is cleared here directly
                // instead of in a callback.
                FightLoop.Instance.IsExecuting = false;
            }

            // Called synchronously after the page is requested, so the record does not wait for
            // the page's callback.
            ExecuteRecord();
        }

        public override void ExecuteRecord()
        {
            // The player prefix is optional. With no player model the record is just mRecordStr,
            // so "Name:" plus the text becomes the text alone.
            string record = string.Empty;
            Acme.Client.FightModel.FightPlayerModel executeFightPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            if (executeFightPlayerModel != null)
            {
                string pName = executeFightPlayerModel.GetColorfulName();
                record = pName + ":";
            }

            // Nothing is dispatched when no branch set mRecordStr, even though the player prefix
            // was already built.
            if (!string.IsNullOrEmpty(mRecordStr))
            {
                record += mRecordStr;
                DispatchRecord(record, 0);
            }
        }
       
        #endregion
    }
}
