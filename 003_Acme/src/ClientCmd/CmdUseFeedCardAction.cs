/*
 * Plays a feed card on the battle map and logs it. ExecuteView runs the map's feed-card animation
 * only when the card config's type is FeedCard, and the animation's callback writes the record and
 * releases the fight loop. A card of any other type releases the loop at once with no log line.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    class CmdUseFeedCardAction : Command<FC_Fight_UseFCard>
    {
        public CmdUseFeedCardAction(FC_Fight_UseFCard protobuf)
            : base(protobuf)
        {
        }

        public override void ExecuteView()
        {           
            CardModel cardModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId).CardMgr.GetCard(CommandData.CardEntityId);
            if(cardModel.CardCfg.CardType == CardType.FeedCard)
            {
                Fight3DWorldMgr.Instance.GetBattleMap().PlayerUseFeedCard(CommandData, () =>
                {
                    ExecuteRecord();
                    FightLoop.Instance.IsExecuting = false;
                });
            }
            else
            {
                FightLoop.Instance.IsExecuting = false;
            }           
        }

        /// <summary>
        /// The record is the acting player's "name:" prefix plus the Key_CmdUseCard format filled
        /// with the card's colored name, the same format that plain cards use in
        /// CmdUseActionCardNotice.
        /// </summary>
        public override void ExecuteRecord()
        {
            string mRecordStr = string.Empty;
            FightPlayerModel mFightPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            if (mFightPlayerModel != null)
            {
                string playName = mFightPlayerModel.GetColorfulName();
                mRecordStr = playName + ":";
            }

            CardModel cardModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId).CardMgr.GetCard(CommandData.CardEntityId);
            string mAddUpStr = string.Format(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdUseCard"), cardModel.GetColorfulName());

            mRecordStr += mAddUpStr;
            DispatchRecord(mRecordStr);
        }
    }
}
