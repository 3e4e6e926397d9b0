/*
 * Plays an action card that targets one card of another player, in two steps. First
 * ChoosePlayerPage offers the operable seats without the player's own seat. The chosen player's
 * fight cards then go to ChooseOneCardPage. A request goes out only when both choices return
 * non-null. It sends the action card with SeatId and FCardEid together.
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
    class UseActionCardOnePlayerOneCard : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            //移除自己
            List<int> canChoiceList = FightSvc.Instance.GetFightPlayerMgr().GetCanOpPlayer();
            // Checked first so Remove only runs when the own seat is present.
            if (canChoiceList.Contains(FightSvc.Instance.GetSelfSeatId()))
            {
                canChoiceList.Remove(FightSvc.Instance.GetSelfSeatId());
            }

            //选择玩家
            FightPageMgr.Instance.Show<ChoosePlayerPage>(new ChoosePlayerData(canChoiceList, 1, (chooseList) =>
            {
                // Returning here skips the card step entirely.
                if (chooseList == null)
                {
                    return;
                }

                // Built now and captured by the inner callback, so the seat id waits until a card
                // is picked.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SeatId", chooseList[0].ToString());

                //获得玩家
                FightPlayerModel fightPlayer = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(chooseList[0]);
                // The card page is filled from the chosen player's current fight cards.
                List<CardModel> cardList = fightPlayer.GetFightCardList(false);


                //选择一张牌
                FightPageMgr.Instance.Show<ChooseOneCardPage>(new ChooseOneCardData(cardList, (cardEntityId) =>
                {
                    // A null card id drops the already chosen seat, and no request is sent.
                    if (cardEntityId == null)
                    {
                        return;
                    }
                    dic.Add("FCardEid", cardEntityId);
                    // The request goes only after both keys are in the dictionary.
                    FightSvc.Instance.ReqHandActionCard(cardModel.EntityId, dic);
                }));
            }, ChoosePlayerReason.ForFightCard));
        }
    }
}
