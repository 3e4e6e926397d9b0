/*
 * Announces an action card used against another seat and logs it. ExecuteView builds guide text
 * for three card classes from the server's key/value arguments and shows it. ExecuteRecord writes
 * a log line for every non-bomb card. The record is dispatched right after the guide is shown, not
 * from its callback, so logging does not wait for the guide to close. Other card classes show no
 * guide and release the loop at once.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections.Generic;
using Acme.Configs.Rich;

namespace ClientCmd
{
    class CmdUseActionCardNotice : Command<FC_Fight_UseTCard>
    {
        private string mRecordStr = string.Empty;

        public CmdUseActionCardNotice(FC_Fight_UseTCard protobuf)
            : base(protobuf)
        {
        }

        public override void ExecuteView()
        {
            CardModel cardModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId).CardMgr.GetCard(CommandData.CardEntityId);
            bool mIsDelay = false;
            //服务器传过来的是 key-val,以String 类型传递
            string desc = string.Empty;
            // Only these classes name a second seat, read from the SeatId argument, so only they
            // get a guide text.
            if (cardModel.CardCfg.ClassName == "JieJianCard"
                || cardModel.CardCfg.ClassName == "QianYangCard"
                || cardModel.CardCfg.ClassName == "HuanBingCard")
            {
                mIsDelay = true;
                Dictionary<string, string> dict = new Dictionary<string, string>();
                foreach (var i in CommandData.ArgDict)
                {
                    dict.Add(i.Key, i.Val);
                }
                // This is the seat that played the card (CommandData.SeatId), and its name goes
                // first in each text.
                FightPlayerModel mftPlayerTarget = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);

                if (cardModel.CardCfg.ClassName == "JieJianCard")
                {
                    FightPlayerModel mftPlayerGrabber = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(int.Parse(dict["SeatId"]));
                    // A CardModel is built from the FCardEid argument only to get the taken card's
                    // colored name.
                    CardModel cm = new CardModel(dict["FCardEid"], 1);
                    desc = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.CCJJSucceed),
                        mftPlayerTarget.GetColorfulName(),
                        mftPlayerGrabber.GetColorfulName(),
                        cardModel.GetColorfulName(), 
                        cm.GetColorfulName());
                }
                else if (cardModel.CardCfg.ClassName == "QianYangCard")
                {
                    FightPlayerModel mftPlayerGrabber = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(int.Parse(dict["SeatId"]));
                    CardModel cmGrabberFCard = null;
                    CardModel cmGrabberHCard = null;
                    // Card_1 and Card_2 are optional. Both present gives the two-card text, and
                    // only Card_1 gives the one-card text. Any other mix leaves desc empty, so the
                    // guide shows blank text.
                    if (dict.ContainsKey("Card_1"))
                    {
                        cmGrabberFCard = new CardModel(dict["Card_1"], 1);
                    }
                    if (dict.ContainsKey("Card_2"))
                    {
                        cmGrabberHCard = new CardModel(dict["Card_2"], 1);
                    }
                    if (cmGrabberFCard != null && cmGrabberHCard != null)
                    {
                        desc = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.SSQY2Card),
                            mftPlayerTarget.GetColorfulName(),
                            mftPlayerGrabber.GetColorfulName(),
                            cardModel.GetColorfulName(),
                            cmGrabberFCard.GetColorfulName(),
                            cmGrabberHCard.GetColorfulName());
                    }
                    if (cmGrabberFCard != null && cmGrabberHCard == null )
                    {
                        desc = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.SSQY1Card),
                            mftPlayerTarget.GetColorfulName(),
                            mftPlayerGrabber.GetColorfulName(),
                            cardModel.GetColorfulName(),
                            cmGrabberFCard.GetColorfulName());
                    }
                }
                else if (cardModel.CardCfg.ClassName == "HuanBingCard")
                {
                    FightPlayerModel mAskPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(int.Parse(dict["SeatId"]));
                    desc = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.HuanBing),
                        mftPlayerTarget.GetColorfulName(),
                        mAskPlayerModel.GetColorfulName(),
                        cardModel.GetColorfulName());
                }
            }

            // When mIsDelay is true, the guide's callback releases the loop; otherwise the loop is
            // released here, before the record is written.
            if (mIsDelay)
            {
                LittleGuideData mData = new LittleGuideData(desc, () =>
                {
                    FightLoop.Instance.IsExecuting = false;
                });
                FightPageMgr.Instance.Show<LittleGuidePage>(mData, FightPageMgr.EPageContent.Bottom);
                ExecuteRecord();
            }
            else
            {
                FightLoop.Instance.IsExecuting = false;
                ExecuteRecord();
            }

        }

        public override void ExecuteRecord()
        {
            string mRecordStr = string.Empty;
            FightPlayerModel mFightPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            if (mFightPlayerModel != null)
            {
                string playName = mFightPlayerModel.GetColorfulName();
                mRecordStr = playName + ":";
            }
            // Arguments are copied before the bomb check so the SeatId lookup below can use them.
            // A duplicate key makes Add throw.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (var i in CommandData.ArgDict)
            {
                dict.Add(i.Key, i.Val);
            }
            string mAddUpStr = string.Empty;
            CardModel cardModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId).CardMgr.GetCard(CommandData.CardEntityId);
            // Bomb cards are not logged here: the method returns before DispatchRecord.
            if (cardModel.CardCfg.CardType == CardType.BombCard)
            {
                return;
            }
           
            // These three classes use the target format, which takes the other seat's name from
            // the SeatId argument and then the card name. For example, "{0} got {1}" reads as
            // other seat, then card. Every other card uses the plain format with only the card
            // name.
            if (cardModel.CardCfg.ClassName == "HuanBingCard" ||
                cardModel.CardCfg.ClassName == "ZhiMangCard" ||
                cardModel.CardCfg.ClassName == "BingLiangCunDuanCard")
            {
                FightPlayerModel mftPlayerTarget = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(int.Parse(dict["SeatId"]));
                mAddUpStr = string.Format(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdUseCard_Target"), mftPlayerTarget.GetColorfulName(), cardModel.GetColorfulName());
            }
            else
            {
                mAddUpStr = string.Format(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdUseCard"), cardModel.GetColorfulName());
            }      

            mRecordStr += mAddUpStr;
            DispatchRecord(mRecordStr);
        }
    }
}
