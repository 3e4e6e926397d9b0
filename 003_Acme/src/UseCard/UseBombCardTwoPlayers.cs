/*
 * Plays a bomb card that asks for two players. ChoosePlayerPage is opened with all operable seats
 * and NeedNum 2, and the chosen list's first seat is sent as SeatId.
 */
using Acme.Server.Common;
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;
using Acme.Client.Rich.Def;


namespace UseCard
{
    class UseBombCardTwoPlayers : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            List<int> canChoiceList = FightSvc.Instance.GetFightPlayerMgr().GetCanOpPlayer();

            FightPageMgr.Instance.Show<ChoosePlayerPage>(new ChoosePlayerData(canChoiceList, 2, (chooseList) =>
            {
                // A null list sends no request.
                if (chooseList == null)
                {
                    return;
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Only index 0 of the chosen seats is put into the request.
                dic.Add("SeatId", chooseList[0].ToString());
                FightSvc.Instance.ReqHandActionCard(cardModel.EntityId, dic);
            }));
        }
    }
}
