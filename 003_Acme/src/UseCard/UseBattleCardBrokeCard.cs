/*
 * Plays a battle card that targets one card of the opponent in the current battle. It finds which
 * side the player is on and looks up the other side's battle cards. It offers the non-private ones
 * in ChooseOneCardPage, then sends the picked entity id as FCardEid through ReqHandFCard.
 */
using Acme.Server.Common;
using System.Collections.Generic;

using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;


namespace UseCard
{
    class UseBattleCardBrokeCard : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {

            BattleManager battleMgr = FightSvc.Instance.GetBattleMgr();
            // Without a battle manager there is no battle, so the card does nothing.
            if (battleMgr == null)
            {
                return;
            }

            // A seat id of 0 marks that the player is neither attacker nor defender.
            int firstCardSeatId = 0;
            // For example, if the player sits at seat 2 as attacker and the defender sits at seat
            // 3, the target seat becomes 3.
            if (FightSvc.Instance.GetSelfSeatId() == battleMgr.Atker.SeatId)
            {
                firstCardSeatId = battleMgr.Defer.SeatId;
            }

            if (FightSvc.Instance.GetSelfSeatId() == battleMgr.Defer.SeatId)
            {
                firstCardSeatId = battleMgr.Atker.SeatId;
            }

            // Stops when neither side matched.
            if (firstCardSeatId == 0)
            {
                return;
            }

            List<CardModel> firstcardList = battleMgr.GetBattleCardList(firstCardSeatId);

            List<CardModel> showcardist = new List<CardModel>();
            foreach (CardModel card in firstcardList)
            {
                // Private cards are left out, so they never appear as choices.
                if (!card.IsPrivateCard())
                {
                    // Each offered card is a new CardModel built from only the entity id and
                    // level.
                    showcardist.Add(new CardModel(card.EntityId, card.Level));
                }
            }

            FightPageMgr.Instance.Show<ChooseOneCardPage>(new ChooseOneCardData(showcardist, (cardEntityId) =>
              {
                  // A null pick sends no request.
                  if (cardEntityId == null)
                  {
                      return;
                  }
                  Dictionary<string, string> dic = new Dictionary<string, string>();
                  dic.Add("FCardEid", cardEntityId);
                  // Uses ReqHandFCard rather than ReqHandActionCard, because this is a battle
                  // card.
                  FightSvc.Instance.ReqHandFCard(cardModel.EntityId, dic);
              }));
        }
    }
}
