/*
 * Plays an action card aimed at one player. The candidates come from GetCanOpPlayer, and
 * ChoosePlayerPage asks for exactly one seat. The chosen seat is sent as SeatId.
 */
using Acme.Server.Common;
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;


namespace UseCard
{
    class UseActionCardOnePlayer : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            List<int> canChoiceList = FightSvc.Instance.GetFightPlayerMgr().GetCanOpPlayer();

            FightPageMgr.Instance.Show<ChoosePlayerPage>(new ChoosePlayerData(canChoiceList, 1, (chooseList) =>
            {
                // A null list means no selection was returned, so no request is sent.
                if (chooseList == null)
                {
                    return;
                }

                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                // With NeedNum set to 1, only the first entry is read.
                dicParam.Add("SeatId", chooseList[0].ToString());
                FightSvc.Instance.ReqHandActionCard(cardModel.EntityId, dicParam);
            }));

        }
    }
}
