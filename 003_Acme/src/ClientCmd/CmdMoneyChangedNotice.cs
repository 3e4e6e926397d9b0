/*
 * Presents a payment between two seats from a need-pay fight notice: an on-screen prompt for some
 * payment reasons, and a line in the fight record for others. The constructor copies the payer and
 * incomer seat ids out of the message. ExecuteView picks a prompt text and a seat to aim the
 * camera at, and ExecuteRecord picks which seat's name leads the record line and which record
 * template follows. When a prompt is shown, the record is written and
 * FightLoop.Instance.IsExecuting is cleared only from the prompt's callback; otherwise both happen
 * at once.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;


namespace ClientCmd
{
    internal class CmdMoneyChangedNotice : Command<FC_Fight_Noti_NeedPay>
    {
        /// <summary>
        /// Seat the money comes from (the message's PayerSid). It is the default camera target, and
        /// its name leads the record for unlucky cards, taxes, road tolls and the JiaoShuiCard
        /// reason.
        /// </summary>
        private int mPayPlayerSeatId;

        /// <summary>
        /// Seat the money goes to (the message's IncomerSid). Its name leads the record for lucky
        /// cards, ExploreBuilding, AirBoxBuilding_Gold and the three Steel reasons.
        /// </summary>
        private int mChargePlayerSeatId;

        public CmdMoneyChangedNotice(FC_Fight_Noti_NeedPay op)
            : base(op)
        {
            this.mPayPlayerSeatId = op.PayerSid;
            this.mChargePlayerSeatId = op.IncomerSid;
        }

        /// <summary>
        /// Builds prompt text only for ExploreBuilding, RoadToll, MedicalFee, IncomeTax and
        /// LandTax; every other reason leaves content empty and goes straight to recording.
        /// </summary>
        public override void ExecuteView()
        {
            // The camera target defaults to the payer; only ExploreBuilding switches it to the
            // incomer.
            var seat = this.mPayPlayerSeatId;
            var content = string.Empty;
            FightPlayerManager fightPlayerManager = FightSvc.Instance.GetFightPlayerMgr();
            switch (this.CommandData.Reason)
            {
                case Fight_PayReason.Pay_ExploreBuilding:
                    content = ClientStringCfgCollection.Instance.GetContentById(ClientStr.Pay_ExploreBuilding);
                    // Cash is the only format argument for this reason.
                    content = string.Format(content, this.CommandData.Cash);
                    seat = this.mChargePlayerSeatId;
                    break;
                case Fight_PayReason.Pay_RoadToll:
                    content = ClientStringCfgCollection.Instance.GetContentById(ClientStr.Pay_RoadToll);
                    // For RoadToll the incomer's coloured name is format argument 0 and the cash
                    // is argument 1.
                    string chargeOwnerColorName = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(this.mChargePlayerSeatId).GetColorfulName();
                    content = string.Format(content, chargeOwnerColorName, this.CommandData.Cash);
                    seat = this.mPayPlayerSeatId;
                    break;
                case Fight_PayReason.Pay_MedicalFee:
                    content = ClientStringCfgCollection.Instance.GetContentById(ClientStr.Pay_MedicalFee);
					string chargeClinicOwnerColorName = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(this.mChargePlayerSeatId).GetColorfulName();
                    // Same argument order as RoadToll: the incomer's coloured name, then the cash.
                    content = string.Format(content, chargeClinicOwnerColorName, this.CommandData.Cash);
                    seat = this.mPayPlayerSeatId;
                    break;
                case Fight_PayReason.Pay_IncomeTax:
                    content = ClientStringCfgCollection.Instance.GetContentById(ClientStr.Pay_IncomeTax);
                    content = string.Format(content, this.CommandData.Cash);
                    seat = this.mPayPlayerSeatId;
                    break;
                case Fight_PayReason.Pay_LandTax:
                    content = ClientStringCfgCollection.Instance.GetContentById(ClientStr.Pay_LandTax);
                    content = string.Format(content, this.CommandData.Cash);
                    seat = this.mPayPlayerSeatId;
                    break;
            }
            // Content is also empty if the configured text for a listed reason is empty, and then
            // no prompt is shown.
            if (!string.IsNullOrEmpty(content))
            {
                MapView mapview = Fight3DWorldMgr.Instance.GetMap();

                // The camera moves before the prompt appears, so it frames the seat chosen above.
                mapview.CamreaAimsAtPlayer(seat);
                // Writing the record and releasing the fight loop wait for the prompt to invoke
                // this callback, so the record line appears after the prompt rather than when it
                // opens.
                UIData.LittleGuideData data = new UIData.LittleGuideData(content, 1.5f, delegate()
                {
                    this.ExecuteRecord();
                    FightLoop.Instance.IsExecuting = false;
                });
                FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);
            }
            else
            {
                // With no prompt, the record is written and the loop released right away, since no
                // callback would ever do it.
                this.ExecuteRecord();
                FightLoop.Instance.IsExecuting = false;
            }
        }

        /// <summary>
        /// Maps each pay reason to a record helper. PassStartBuilding, the buy and sell reasons,
        /// MedicalFee, PKDegree and the Empty_ values write nothing. A reason outside the listed
        /// cases also writes nothing, because there is no default branch.
        /// </summary>
        public override void ExecuteRecord()
        {
            switch (CommandData.Reason)
            {
                case Fight_PayReason.Pay_Unkown:
                    {
                        break;
                    }
                case Fight_PayReason.Pay_LuckyCard:
                    ExecuteRecord_Pay_LuckyCard();
                    break;
                case Fight_PayReason.Pay_BigLuckyCard:
                    ExecuteRecord_Pay_BigLuckyCard();
                    break;
                case Fight_PayReason.Pay_UnluckyCard:
                    ExecuteRecord_Pay_UnluckyCard();
                    break;
                case Fight_PayReason.Pay_BigUnluckyCard:
                    ExecuteRecord_Pay_BigUnluckyCard();
                    break;
                case Fight_PayReason.Pay_LueDuoCard:
                    ExecuteRecord_Pay_LueDuoCard();
                    break;
                case Fight_PayReason.Pay_JiaoShuiCard:
                    ExecuteRecord_Pay_JiaoShuiCard();
                    break;
                case Fight_PayReason.Pay_PassStartBuilding:
                    break;
                case Fight_PayReason.Pay_ExploreBuilding:
                    ExecuteRecord_Pay_ExploreBuilding();
                    break;
                case Fight_PayReason.Pay_RoadToll:
                    ExecuteRecord_Pay_RoadToll();
                    break;
                case Fight_PayReason.Pay_BuyArea:
                    break;
                case Fight_PayReason.Pay_BuyBuildings:
                    break;
                case Fight_PayReason.Pay_SellAreasAndBuildings:
                    break;
                case Fight_PayReason.Pay_Steel:
                    ExecuteRecord_Pay_Steel();
                    break;
                case Fight_PayReason.Pay_MedicalFee:
                    break;
                case Fight_PayReason.Pay_PKDegree:
                    break;
                case Fight_PayReason.Pay_IncomeTax:
                    ExecuteRecord_Pay_IncomeTax();
                    break;
                case Fight_PayReason.Pay_LandTax:
                    ExecuteRecord_Pay_LandTax();
                    break;
                // Steel_ZhenJi and Steel_TuTanShengLing share the plain Steel record, so their
                // lines look the same in the log.
                case Fight_PayReason.Pay_Steel_ZhenJi:
                    this.ExecuteRecord_Pay_Steel();
                    break;
                case Fight_PayReason.Pay_AirBoxBuilding_Gold:
                    this.ExecuteRecord_Pay_AirBoxBuilding_Gold();
                    break;
                case Fight_PayReason.Pay_Steel_TuTanShengLing:
                    ExecuteRecord_Pay_Steel();
                    break;
                case Fight_PayReason.Pay_Empty_56:
                    break;
                case Fight_PayReason.Pay_Empty_57:
                    break;
                case Fight_PayReason.Pay_Empty_58:
                    break;
                case Fight_PayReason.Pay_Empty_59:
                    break;
                case Fight_PayReason.Pay_Empty_60:
                    break;
            }
        }

        /// <summary>
        /// Lucky cards put the incomer's name first in the record line.
        /// </summary>
        private void ExecuteRecord_Pay_LuckyCard()
        {
            ExecuteRecord_Pay(mChargePlayerSeatId, ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_LuckyCard"));
        }
        private void ExecuteRecord_Pay_BigLuckyCard()
        {
            ExecuteRecord_Pay(mChargePlayerSeatId, ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_BigLuckyCard"));
        }
        /// <summary>
        /// Unlucky cards put the payer's name first instead.
        /// </summary>
        private void ExecuteRecord_Pay_UnluckyCard()
        {
            ExecuteRecord_Pay(mPayPlayerSeatId, ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_UnluckyCard"));
        }

        private void ExecuteRecord_Pay_BigUnluckyCard()
        {
            ExecuteRecord_Pay(mPayPlayerSeatId, ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_BigUnluckyCard"));
        }

        /// <summary>
        /// Puts the payer's name first, then the LueDuoCard template formatted with the cash. If
        /// the seat has no model, the line starts directly with the formatted text.
        /// </summary>
        private void ExecuteRecord_Pay_LueDuoCard()
        {
            var str = string.Empty;
            var fightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(mPayPlayerSeatId);
            if (fightPlayerMo != null)
            {
                str = fightPlayerMo.GetColorfulName() + ":";
            }
            str += string.Format(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_LueDuoCard"),CommandData.Cash);
            DispatchRecord(str, 0);
        }

        private void ExecuteRecord_Pay_ExploreBuilding()
        {
            ExecuteRecord_Pay(mChargePlayerSeatId, ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_ExploreBuilding"));
        }

        private void ExecuteRecord_Pay_IncomeTax()
        {
            ExecuteRecord_Pay(mPayPlayerSeatId, ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_IncomeTax"));
        }

        private void ExecuteRecord_Pay_LandTax()
        {
            ExecuteRecord_Pay(mPayPlayerSeatId, ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_IncomeTax"));
        }

        private void ExecuteRecord_Pay_JiaoShuiCard()
        {
            ExecuteRecord_Pay(mPayPlayerSeatId, ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_IncomeTax"));
        }

        private void ExecuteRecord_Pay_AirBoxBuilding_Gold()
        {
            // Puts the incomer's name first and uses the TongTou record key.
            ExecuteRecord_Pay(mChargePlayerSeatId, ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_TongTou"));
        }

        /// <summary>
        /// Produces "Payer:" followed by the RoadToll template filled with the incomer's name and
        /// the cash. If the incomer has no model, only the payer prefix is dispatched; if neither
        /// seat has one, an empty string is dispatched.
        /// </summary>
        private void ExecuteRecord_Pay_RoadToll()
        {
            var str = string.Empty;
            var fightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(mPayPlayerSeatId);
            if (fightPlayerMo != null)
            {
                var colorName = fightPlayerMo.GetColorfulName();
                str = colorName + ":";
            }
            var chargefightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(mChargePlayerSeatId);
            if (chargefightPlayerMo != null)
            {
                str += string.Format(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_RoadToll"), chargefightPlayerMo.GetColorfulName(), CommandData.Cash);
            }
            DispatchRecord(str, 0);
        }

        /// <summary>
        /// Uses the road-toll layout with the roles swapped: the incomer's name leads, and the
        /// template receives the payer's name and the cash. Used by the Steel, Steel_ZhenJi and
        /// Steel_TuTanShengLing reasons.
        /// </summary>
        public void ExecuteRecord_Pay_Steel()
        {
            var str = string.Empty;
            var fightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(mChargePlayerSeatId);
            if (fightPlayerMo != null)
            {
                str = fightPlayerMo.GetColorfulName() + ":";
            }
            var payfightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(mPayPlayerSeatId);
            if (payfightPlayerMo != null)
            {
                str += string.Format(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdMoneyChanged_Pay_Steel"),payfightPlayerMo.GetColorfulName(), CommandData.Cash);
            }
            DispatchRecord(str, 0);
        }

        /// <summary>
        /// Common shape for records that name one player: an optional "Name:" prefix for seatId,
        /// then payStr formatted with CommandData.Cash as argument 0. For example, a player shown
        /// as Red, a template "paid {0}" and Cash 300 give "Red:paid 300"; if the seat has no
        /// model, the prefix is dropped, giving "paid 300".
        /// </summary>
        private void ExecuteRecord_Pay(int seatId, string payStr)
        {
            var str = string.Empty;
            var fightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);
            if (fightPlayerMo != null)
            {
                var colorName = fightPlayerMo.GetColorfulName();
                str = colorName + ":";
            }
            str += string.Format(payStr, CommandData.Cash);
            // Every money record passes 0 as the second argument; CmdNewTurn passes the turn
            // number there instead.
            DispatchRecord(str, 0);
        }
    }
}
