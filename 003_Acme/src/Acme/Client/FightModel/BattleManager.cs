/*
 * Tracks one battle between an attacker and a defender, each wrapped in a BattlePlayerModel built
 * from its FightPlayerModel. Seat-based calls go to the matching side through GetBattlePlayer. For
 * a seat that is neither side, they do nothing or return null, 0 or false. Each new battle turn
 * clears the handed cards and reveal flags. IsTimeToShowCards then decides which cards to show
 * from the handed cards, their types, the reveal flags and the NotUseFightCard buff.
 */
using System;
using System.Collections.Generic;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Client.Svc;
using Acme.Configs;

namespace Acme.Client.FightModel
{
    class BattleManager
    {
        public BattleManager(FightPlayerModel atker, FightPlayerModel defer)
        {
            Atker = new BattlePlayerModel(atker);

            Defer = new BattlePlayerModel(defer);
        }

        public int BattleTurn { get; set; }

        public BattlePlayerModel Atker;

        public BattlePlayerModel Defer;

        ~BattleManager()
        {
        }

        public BattlePlayerModel GetBattlePlayer(int seatId)
        {
            // The attacker is checked first, so if both sides share a seat id the attacker is
            // returned.
            if (seatId == Atker.SeatId)
            {
                return Atker;
            }
            if (seatId == Defer.SeatId)
            {
                return Defer;
            }
            return null;
        }

        public void UpdataPlayerCard(int seatId, List<CardModel> cardList)
        {
            BattlePlayerModel battlePlayerModel = GetBattlePlayer(seatId);
            if (battlePlayerModel != null)
            {
                battlePlayerModel.UpdataCard(cardList);
            }
        }

        public int GetEnemySeatId(int seatId)
        {
            // Returns 0 for a seat that is neither side.
            int enemySeatId = 0;
            if (seatId == this.Atker.SeatId)
            {
                enemySeatId = this.Defer.SeatId;
            }
            else if (seatId == this.Defer.SeatId)
            {
                enemySeatId = this.Atker.SeatId;
            }

            return enemySeatId;
        }

        public List<CardModel> GetBattleCardList(int seatId)
        {
            BattlePlayerModel battlePlayerModel = GetBattlePlayer(seatId);
            if (battlePlayerModel != null)
            {
                return battlePlayerModel.GetCardList();
            }

            return null;
        }

        public bool IsDefPlayer(int seatId)
        {
            bool isDef = false;
            if (seatId == Defer.SeatId)
            {
                isDef = true;
            }
            return isDef;
        }

        public CardModel GetPlayerHandedCard(int seatId)
        {
            BattlePlayerModel battlePlayerModel = GetBattlePlayer(seatId);
            if (battlePlayerModel != null)
            {
                return battlePlayerModel.CurHandedCard;
            }
            return null;
        }

        public void PlayerLoseCard(int seatId, String entityId)
        {
            BattlePlayerModel battlePlayerModel = GetBattlePlayer(seatId);
            if (battlePlayerModel != null)
            {
                battlePlayerModel.LoseCard(entityId);
            }
        }

        public void SetHandedCard(int seatId, CardModel card)
        {
            BattlePlayerModel battlePlayerModel = GetBattlePlayer(seatId);
            if (battlePlayerModel != null)
            {
                battlePlayerModel.CurHandedCard = card;
                // A newly handed card always starts unrevealed.
                battlePlayerModel.CurCardIsShowed = false;
            }
        }

        public bool IsPlayedFeedCard(int seatId)
        {
            bool isPlayed = false;
            CardModel cardModel = this.GetPlayerHandedCard(seatId);
            // This is a flag test: any card type that includes the FeedCard bit counts.
            // BattlePlayerModel's show checks instead require the type to equal FeedCard exactly.
            if (cardModel != null && (cardModel.CardCfg.CardType & CardType.FeedCard) == CardType.FeedCard)
            {
                isPlayed = true;
            }
            return isPlayed;
        }

        public void Clear()
        {
            Atker.Clear();
            Defer.Clear();
        }

        public void UpDataBattleTurn(int trun)
        {
            this.BattleTurn = trun;
            // Setting the turn also wipes both sides' handed cards and reveal flags, so call it
            // before recording cards for the new turn.
            this.Clear();
        }

        public bool IsTimeToShowCards(out CardModel atkCardModel, out CardModel defCardModel)
        {
            bool isShow = true;
            bool atkIsNotUse = this.Atker.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.NotUseFightCard);
            bool defIsNotUse = this.Defer.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.NotUseFightCard);

            // On turn 1 the NotUseFightCard buff changes the rules. If both sides are barred,
            // nothing is shown. If one side is barred, the other side's handed card is shown
            // alone. If that other side has no handed card, the general checks below decide.
            if (atkIsNotUse && defIsNotUse && this.BattleTurn == 1)
            {
                atkCardModel = null;
                defCardModel = null;
                isShow = false;
                return isShow;
            }
            else if (atkIsNotUse && this.BattleTurn == 1)
            {
                if (this.Defer.CurHandedCard != null)
                {
                    atkCardModel = null;
                    defCardModel = this.Defer.CurHandedCard;
                    return isShow;
                }
            }
            else if (defIsNotUse && this.BattleTurn == 1)
            {
                if (this.Atker.CurHandedCard != null)
                {
                    atkCardModel = this.Atker.CurHandedCard;
                    defCardModel = null;
                    return isShow;
                }
            }


            // Both sides need a handed card. Unrevealed feed cards take priority over equip cards.
            // Two unrevealed equip cards are shown together. An unrevealed equip card is shown
            // alone when the other side's equip card is already revealed. If the attacker holds an
            // unrevealed equip card and the defender an equip card marked shown, only the
            // attacker's card is returned.
            if (this.Atker.CurHandedCard != null && this.Defer.CurHandedCard != null)
            {
                if (this.Atker.IsShowFeedCard() && this.Defer.IsShowFeedCard())
                {
                    atkCardModel = this.Atker.CurHandedCard;
                    defCardModel = this.Defer.CurHandedCard;
                }
                else if(!this.Atker.IsShowFeedCard() && this.Defer.IsShowFeedCard())
                {
                    atkCardModel = null;
                    defCardModel = this.Defer.CurHandedCard;
                }
                else if (this.Atker.IsShowFeedCard() && !this.Defer.IsShowFeedCard())
                {
                    atkCardModel = this.Atker.CurHandedCard;
                    defCardModel = null;
                }
                else if(this.Atker.IsShowEquipCard() && this.Defer.IsShowEquipCard())
                {
                    atkCardModel = this.Atker.CurHandedCard;
                    defCardModel = this.Defer.CurHandedCard;
                }
                else if(this.Atker.IsShowEquipCard() && this.Defer.IsShowEquipCardAndShowed())
                {
                    atkCardModel = this.Atker.CurHandedCard;
                    defCardModel = null;
                }
                else if (this.Atker.IsShowEquipCardAndShowed() && this.Defer.IsShowEquipCard() )
                {
                    atkCardModel = null;
                    defCardModel = this.Defer.CurHandedCard;
                }
                else
                {
                    // Any other mix shows nothing, for example an unrevealed equip card against a
                    // feed card that is already revealed.
                    isShow = false;
                    atkCardModel = null;
                    defCardModel = null;
                }
            }
            else
            {
                isShow = false;
                atkCardModel = null;
                defCardModel = null;
            }
            return isShow;
        }

        public void StealOrBrokenCard(int seatId, CardModel card)
        {
            // Marks the seat's handed card as revealed when the given card is that same equip card
            // by entity id, so IsTimeToShowCards stops offering it. Passing an equip card requires
            // the seat to hold a handed card.
            BattlePlayerModel battlePlayerModel=this.GetBattlePlayer(seatId);
            if (card.CardCfg.CardType == CardType.EquipCard && this.GetPlayerHandedCard(seatId).CardCfg.CardType == CardType.EquipCard && this.GetPlayerHandedCard(seatId).EntityId == card.EntityId)
            {
                battlePlayerModel.CurCardIsShowed=true;
            }
        }

        public bool IsPlayerHaveCard(int seatId, string entityId)
        {
            bool isHave = false;
            BattlePlayerModel battlePlayerModel = this.GetBattlePlayer(seatId);
            if(battlePlayerModel != null)
            {
                isHave = battlePlayerModel.IsHaveCard(entityId);
            }
            return isHave;
        }
    }
}
