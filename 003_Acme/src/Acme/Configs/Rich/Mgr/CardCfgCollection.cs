/*
 * Builds card lookup tables from five card files, each registered in mCardTypeMap under its own
 * CardType, plus two merged tables: FCard holds feed and equip cards, and TCard holds action, roll
 * point and bomb cards. GetCardInfo derives a card's type from the upper bits of its id and
 * searches only that type's table. The inherited id-keyed map is not filled here, so GetCfgRow
 * finds no cards.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acme.Server.Common;

namespace Acme.Configs.Rich.Mgr {
	public class CardCfgCollection : CfgCollectionBase<CardCfgCollection,CardInfo> {
        /// <summary>
        /// Maps a card type to a dictionary from card id to info; some types share or merge
        /// dictionaries, as set up in LoadCollection.
        /// </summary>
        private Dictionary<CardType, Dictionary<int, CardInfo>> mCardTypeMap = new Dictionary<CardType, Dictionary<int, CardInfo>>();
        
        public CardCfgCollection () {
		}

        public override void LoadCollection(CfgRepo repo) {
            // Must be set before the first LoadCardCfg, because ReadCfg reads through mRepo and
            // this override skips the base loader that would set it.
            this.mRepo = repo;

            Dictionary<int, CardInfo> dictRollPointCard  = LoadCardCfg(CardType.RollPointCard, "RollPointCardCfg", doc=> new RollPointCardInfo(doc));
            Dictionary<int, CardInfo> dictFeedCard       = LoadCardCfg(CardType.FeedCard,      "FeedCardCfg",      doc=> new FeedCardInfo(doc));
            Dictionary<int, CardInfo> dictEquipCard      = LoadCardCfg(CardType.EquipCard,     "EquipCardCfg",     doc=> new EquipCardInfo(doc));
            Dictionary<int, CardInfo> dictTCard          = LoadCardCfg(CardType.ActionCard,    "ActionCardCfg",    doc=> new ActionCardInfo(doc));

            // dictTCard is the same dictionary registered under ActionCard, so from this point
            // roll point cards also appear in the ActionCard table.
            foreach (KeyValuePair<int, CardInfo> pair in dictRollPointCard) {
                dictTCard.Add(pair.Key,pair.Value);
            }

            Dictionary<int, CardInfo> dictBombCard       = LoadCardCfg(CardType.BombCard,      "BombCardCfg",      doc => new BombCardInfo(doc));

            // Merging uses Add, so a card id present in two merged sources throws
            // ArgumentException.
            Dictionary<int, CardInfo> dictFCard = new Dictionary<int, CardInfo>();
            this.mCardTypeMap.Add(CardType.FCard,dictFCard);
            foreach (KeyValuePair<int, CardInfo> pair in dictFeedCard) {
                dictFCard.Add(pair.Key,pair.Value);
            }

            foreach (KeyValuePair<int, CardInfo> pair in dictEquipCard) {
                dictFCard.Add(pair.Key,pair.Value);
            }

            Dictionary<int, CardInfo> dictPkCard = new Dictionary<int, CardInfo>();
            this.mCardTypeMap.Add(CardType.TCard, dictPkCard);
            foreach (KeyValuePair<int, CardInfo> pair in dictTCard) {
                dictPkCard.Add(pair.Key,pair.Value);
            }

            foreach (KeyValuePair<int, CardInfo> pair in dictBombCard) {
                dictPkCard.Add(pair.Key, pair.Value);
            }
        }

	    /// <summary>
	    /// Returns null when the derived type has no table or the id is absent from that table.
	    /// </summary>
	    public CardInfo GetCardInfo(int cardId) {
	        CardInfo ret = null;

	        CardType cardType = GetCardTypeById(cardId);
	        Dictionary<int, CardInfo> dict = this.GetCardCfgByCardType(cardType);
	        if (dict != null) {
	            dict.TryGetValue(cardId, out ret);
	        }
            return ret;
	    }

        /// <summary>
        /// 得到指牌类型的配置
        /// </summary>
        /// <param name="cardType"></param>
        /// <returns></returns>
        public Dictionary<int, CardInfo> GetCardCfgByCardType(CardType cardType) {
            Dictionary<int, CardInfo> dict;
            this.mCardTypeMap.TryGetValue(cardType, out dict);
            return dict;
        }

        /// <summary>
        /// Replaces any table already stored for cardType, and throws on a repeated CardId within
        /// one file.
        /// </summary>
        private Dictionary<int, CardInfo> LoadCardCfg(CardType cardType,string cfgName,System.Func<JObject,CardInfo> newCardCb) {
            
            JArray jArray = this.ReadCfg(cfgName);
            Dictionary<int, CardInfo> ret = new Dictionary<int, CardInfo>();
            foreach (var jObject in jArray) {
                CardInfo info = newCardCb((JObject) jObject);
                ret.Add(info.CardId,info);
            }
            this.mCardTypeMap[cardType] = ret;

            return ret;
        }

        /// <summary>
        /// Clears the low 16 bits: id 131079 (0x00020007) gives 131072 (0x00020000), which is then
        /// cast to CardType.
        /// </summary>
        public static CardType GetCardTypeById(int id) {
            return (CardType) ((id >> 16) << 16);
        }
    }
}
