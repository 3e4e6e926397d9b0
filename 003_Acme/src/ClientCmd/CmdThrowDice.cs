/*
 * Rolls dice on screen for a seat and logs the total. It is built either from a server roll
 * message, which always marks the roll as Monopoly, or directly from a throw type, a seat and a
 * dice list with no message behind it. ExecuteView ends the player's head animation and rolls the
 * dice area with the listed values; the roll callback then writes the record and releases the
 * fight loop.
 */
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    internal class CmdThrowDice : Command<FC_Fight_Roll>
    {
        /// <summary>
        /// Rolls built this way pass null to the base, so CommandData is null; ExecuteRecord reads
        /// only the fields set here.
        /// </summary>
        public CmdThrowDice(EThrowDiceType eThrowDiceType, int seatId, List<int> diceList)
            : base(null)
        {
            ThrowDiceType = eThrowDiceType;
            SeatId = seatId;
            DiceNumList = diceList;
        }

        public CmdThrowDice(FC_Fight_Roll op)
            : base(op)
        {
            // Server rolls are always treated as Monopoly, so they are always recorded.
            ThrowDiceType = EThrowDiceType.Monopoly;
            SeatId = op.SeatId;
            DiceNumList = op.RollPointList;
        }

        public int SeatId { get; set; }
        public EThrowDiceType ThrowDiceType { get; set; }
        public List<int> DiceNumList = new List<int>();

        public override void ExecuteView()
        {
            MapView mapView = Fight3DWorldMgr.Instance.GetMap();
            FightPlayerView targetPlayerView = mapView.GetPlayer(SeatId);
            targetPlayerView.ExitHeadAnimation();
            DiceAreaScript diceArea = Fight3DWorldMgr.Instance.GetDiceAreaScript();
            // With no dice area the record is written at once and the loop is released.
            if (diceArea != null)
            {
                diceArea.Roll(DiceNumList, delegate
                    {
                        ExecuteRecord();
                        FightLoop.Instance.IsExecuting = false;
                    }
                    );
            }
            else
            {
                ExecuteRecord();
                FightLoop.Instance.IsExecuting = false;
            }
        }

        public override void ExecuteRecord()
        {
            // Only Monopoly rolls are logged; other throw types return without writing a record.
            if (ThrowDiceType != EThrowDiceType.Monopoly)
            {
                return;
            }
            // Adds up every die: a list of 3 and 5 formats the template with 8, and an empty list
            // gives 0.
            int diceNumTotal = 0;
            foreach (var data in DiceNumList)
            {
                diceNumTotal += data;
            }
            string str = string.Empty;
            var fightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(SeatId);
            if (fightPlayerMo != null)
            {
                var colorName = fightPlayerMo.GetColorfulName();
                str = colorName + ":";
            }
            str += string.Format(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdThrowDice"), diceNumTotal);
            DispatchRecord(str, 0);
        }
    }
}
