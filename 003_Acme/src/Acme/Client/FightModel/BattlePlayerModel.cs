/*
 * One side of a battle: the player's cards keyed by entity id, the card currently handed in, and
 * whether that card has been revealed. BattleManager creates one per side and uses the three show
 * checks here to decide reveals.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;

namespace Acme.Client.FightModel
{
    class BattlePlayerModel
    {
        public Dictionary<string, CardModel> mCardDic = new Dictionary<string, CardModel>();

        private FightPlayerModel mPlayerModel;

        public FightPlayerModel PlayerModel
        {
            get
            {
                return mPlayerModel;
            }
            set
            {
                mPlayerModel = value;
            }
        }

        public int SeatId
        {
            get;
            set;
        }

        public CardModel CurHandedCard
        {
            get;
            set;
        }

        public bool CurCardIsShowed
        {
            get;
            set;
        }

        public BattlePlayerModel(FightPlayerModel playerModel)
        {
            mPlayerModel = playerModel;
            // The seat id is copied once from the player model, so later changes there are not
            // reflected.
            SeatId = mPlayerModel.SeatId;
        }

        public List<CardModel> GetCardList()
        {
            // Returns a new list on each call, in dictionary enumeration order. The CardModel
            // objects themselves are shared.
            List<CardModel> list = new List<CardModel>();
            foreach (var item in mCardDic)
            {
                list.Add(item.Value);
            }
            return list;
        }

        public void UpdataCard(List<CardModel> cardList)
        {
            // Replaces the whole hand. Dictionary.Add throws ArgumentException if two cards share
            // an EntityId.
            this.mCardDic.Clear();
            foreach (var item in cardList)
            {
                this.mCardDic.Add(item.EntityId, item);
            }
        }

        public void LoseCard(String entityId)
        {
            if (mCardDic.ContainsKey(entityId))
            {
                mCardDic.Remove(entityId);
            }
        }

        /// <summary>
        /// Leaves the card dictionary alone; only the handed card and the reveal flag are reset.
        /// </summary>
        public void Clear()
        {
            CurHandedCard = null;
            CurCardIsShowed=false;
        }

        public bool IsShowFeedCard()
        {
            bool isShow = false;
            // Uses exact equality on CardType, unlike the flag test in
            // BattleManager.IsPlayedFeedCard.
            if (this.CurHandedCard != null && this.CurHandedCard.CardCfg.CardType == CardType.FeedCard && !this.CurCardIsShowed)
            {
                isShow = true;
            }
            return isShow;
        }

        public bool IsShowEquipCard()
        {
            bool isShow = false;
            if (this.CurHandedCard != null && this.CurHandedCard.CardCfg.CardType == CardType.EquipCard && !this.CurCardIsShowed)
            {
                isShow = true;
            }
            return isShow;
        }

        public bool IsShowEquipCardAndShowed()
        {
            bool isShow = false;
            if (this.CurHandedCard != null && this.CurHandedCard.CardCfg.CardType == CardType.EquipCard && this.CurCardIsShowed)
            {
                isShow = true;
            }
            return isShow;
        }

        public bool IsHaveCard(string entityId)
        {
            bool isHave = false;
            if (this.mCardDic.ContainsKey(entityId))
            {
                isHave = true;
            }
            return isHave;
        }
    }
}
