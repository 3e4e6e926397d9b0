/*
 * Keeps the cards held in one place, keyed by entity id, and answers filtered queries over them.
 * Cards enter through either GainCard overload and leave through LoseCard. Each list query tests
 * one CardType flag on the card config, can skip one entity id, and sorts by TimeOrder, so cards
 * come back in the order their CardModel objects were created.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Client.FightModel
{
    class CardManager
    {
        #region 成员
        /// <summary>
        /// Keyed by CardModel.EntityId, so each entity id can appear once.
        /// </summary>
        public Dictionary<string, CardModel> DicCard = new Dictionary<string, CardModel>();
        #endregion

        #region 方法
        public CardManager()
        { }
        #region 卡牌操作
        public CardModel GetCard(string entityId)
        {
            // Throws KeyNotFoundException when the id is not held; LoseCard, by contrast, ignores
            // unknown ids.
            return DicCard[entityId];
        }
        public void GainCard(string entityId, int level)
        {
            CardModel card = new CardModel(entityId, level);
            // Dictionary.Add throws on a duplicate entity id, so gaining a card that is already
            // held fails rather than replacing it.
            DicCard.Add(entityId, card);
        }
        public void GainCard(CardModel cardModel)
        {
            DicCard.Add(cardModel.EntityId, cardModel);
        }
        public void LoseCard(string entityId)
        {
            if (DicCard.ContainsKey(entityId))
            {
                DicCard.Remove(entityId);
            }
        }
        public List<CardModel> GetActionCardList()
        {
            Dictionary<string, CardModel> check = new Dictionary<string, CardModel>();
            foreach (var it in DicCard)
            {
                // CardType is tested as a bit flag, so a card whose type combines ActionCard with
                // other flags is still included.
                if ((it.Value.CardCfg.CardType & CardType.ActionCard) == CardType.ActionCard)
                {
                    check.Add(it.Key, it.Value);
                }
            }
            List<CardModel> checkList = check.Values.ToList();
            // Ascending TimeOrder: a card created with TimeOrder 3 sorts before one with 7.
            checkList.Sort((x, y) => { return x.TimeOrder - y.TimeOrder; });
            return checkList;
        }

        #region 为Boss获取卡牌操作
        public List<CardModel> GetFightCardList(string entityId)
        {
            Dictionary<string, CardModel> check = new Dictionary<string, CardModel>();
            foreach (var it in DicCard)
            {
                if ((it.Value.CardCfg.CardType & CardType.FCard) == CardType.FCard)
                {
                    // An empty entityId means no exclusion. Otherwise the card whose entity id
                    // compares equal is left out, so passing "5-1" returns every F card except
                    // "5-1".
                    if (entityId != string.Empty)
                    {
                        if (string.Compare(it.Value.EntityId, entityId) != 0)
                        {
                            check.Add(it.Key, it.Value);
                        }
                    }
                    else
                    {
                        check.Add(it.Key, it.Value);
                    }
                }
            }
            List<CardModel> checkList = check.Values.ToList();
            checkList.Sort((x, y) => { return x.TimeOrder - y.TimeOrder; });
            return checkList;
        }

        public List<CardModel> GetEquipCardList(string entityId)
        {
            Dictionary<string, CardModel> check = new Dictionary<string, CardModel>();
            foreach (var it in DicCard)
            {
                // Same filter as GetFightCardList, but on the EquipCard flag.
                if ((it.Value.CardCfg.CardType & CardType.EquipCard) == CardType.EquipCard)
                {
                    if (entityId != string.Empty)
                    {
                        if (string.Compare(it.Value.EntityId, entityId) != 0)
                        {
                            check.Add(it.Key, it.Value);
                        }
                    }
                    else
                    {
                        check.Add(it.Key, it.Value);
                    }
                }
            }
            List<CardModel> checkList = check.Values.ToList();
            checkList.Sort((x, y) => { return x.TimeOrder - y.TimeOrder; });
            return checkList;
        }
        #endregion
        #endregion
        #endregion
        public static readonly int QING_HONG_JIAN_ID = 18874375;
    }
}
