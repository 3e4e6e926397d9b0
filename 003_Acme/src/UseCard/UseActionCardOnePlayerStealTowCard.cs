/*
 * Plays an action card that steals cards from one other player. It removes the player's own seat
 * from the operable seats, asks ChoosePlayerPage for one seat with the ForActionCard reason, and
 * sends the chosen seat as SeatId.
 */
using Acme.Server.Common;
using System.Collections.Generic;
using System.Linq;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;
using Acme.Client.Rich.Def;


namespace UseCard
{
    class UseActionCardOnePlayerStealTowCard : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            List<int> canChoiceList = FightSvc.Instance.GetFightPlayerMgr().GetCanOpPlayer();
            // Guards the removal so the player cannot target their own seat.
            if (canChoiceList.Contains(FightSvc.Instance.GetSelfSeatId()))
            {
                canChoiceList.Remove(FightSvc.Instance.GetSelfSeatId());
            }

            FightPageMgr.Instance.Show<ChoosePlayerPage>(new ChoosePlayerData(canChoiceList, 1, (chooseList) =>
            {
                // A null selection sends nothing.
                if (chooseList == null)
                {
                    return;
                }

                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                // Only a seat is sent, with no card choice on the client.
                dicParam.Add("SeatId", chooseList[0].ToString());
                FightSvc.Instance.ReqHandActionCard(cardModel.EntityId, dicParam);
            }, ChoosePlayerReason.ForActionCard));

        }
    }
}
