/*
 * Represents one card instance. The entity id carries the template id before its first '-', and
 * that id selects the CardInfo row. A static counter stamps each new instance with a TimeOrder
 * used for sorting. The name helpers build colored rich-text names from the card type, and
 * GetLvInfo and IsPrivateCard read type-specific config.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;

namespace Acme.Client.FightModel
{
    public class CardModel : EntityModel
    {
        #region 成员
        #endregion

        #region 属性
        public int TplId { get; set; }
        public int Level { get; set; }
        public readonly CardInfo CardCfg;
        /// <summary>
        /// Assigned once in the constructor from the shared static counter, so it reflects creation
        /// order across all cards.
        /// </summary>
        public int TimeOrder;
        #endregion

        #region 方法
        public CardModel(string entityId,int level)
            :base(entityId)
        {
            // TplId must be resolved before CardCfg, because CardCfg is looked up by it.
            TplId = EntityId2TplId(entityId);
            Level = level;
            CardCfg = Singleton<CardCfgCollection>.Instance.GetCardInfo(TplId);
            TimeOrder = GetIncrementNumForCard();
        }
        /// <summary>
        /// Takes the text before the first '-' as an int: "1001-3" gives 1001, and "1001" alone
        /// also gives 1001. Int32.Parse throws FormatException when that part is not a number.
        /// </summary>
        public static int EntityId2TplId(string tplId)
        {
            var items = tplId.Split('-');
            if (items.Length > 0)
            {
                return Int32.Parse(items[0]);
            }
            return 0;
        }

        #region 用户体验信息
        public string GetColorfulName()
        {
            string colorName = string.Empty;
            // TCard is checked first, so a type carrying both the TCard and FCard flags is shown
            // green. A type with neither flag gives an empty string. A returned name ends with a
            // space.
            if ((this.CardCfg.CardType & CardType.TCard) == CardType.TCard)
            {
                colorName = "<color=#00ff00>" + this.CardCfg.Name + "</color> ";
            }
            else if ((this.CardCfg.CardType & CardType.FCard) == CardType.FCard)
            {
                colorName = "<color=#ffa200>" + this.CardCfg.Name + "</color> ";
            }
            return colorName;
        }
        public static string GetColorfulName(int tplId)
        {
            CardInfo InfoCfg = Singleton<CardCfgCollection>.Instance.GetCardInfo(tplId);
            string colorName = string.Empty;
            if ((InfoCfg.CardType & CardType.TCard) == CardType.TCard)
            {
                colorName = "<color=#00ff00>" + InfoCfg.Name + "</color> ";
            }
            else if ((InfoCfg.CardType & CardType.FCard) == CardType.FCard)
            {
                colorName = "<color=#ffa200>" + InfoCfg.Name + "</color> ";
            }
            return colorName;
        }
        public static string GetColorfulNameByEntityId(string entityId)
        {
            int tplId = EntityId2TplId(entityId);
            CardInfo InfoCfg = Singleton<CardCfgCollection>.Instance.GetCardInfo(tplId);
            string colorName = string.Empty;
            if ((InfoCfg.CardType & CardType.TCard) == CardType.TCard)
            {
                colorName = "<color=#00ff00>" + InfoCfg.Name + "</color> ";
            }
            else if ((InfoCfg.CardType & CardType.FCard) == CardType.FCard)
            {
                colorName = "<color=#ffa200>" + InfoCfg.Name + "</color> ";
            }
            return colorName;
        }
        #endregion
        /// <summary>
        /// Post-increment: the first card gets 0, the next 1, and so on.
        /// </summary>
        public int GetIncrementNumForCard()
        {
            return IncrementNumForCard++;
        }
        #region 装备信息
        public object GetLvInfo()
        {
            // Uses exact equality, not a flag test. Only a pure EquipCard or FeedCard type gets a
            // level row from its collection for the current Level; any other type returns null.
            if (CardCfg.CardType == CardType.EquipCard)
            {
                return Singleton<EquipCardLvCfgCollection>.Instance.GetEquipCardlvInfo(CardCfg.CardId, Level);
            }
            if (CardCfg.CardType == CardType.FeedCard)
            {
                return Singleton<FeedCardLvCfgCollection>.Instance.GetFeedCardlvInfo(CardCfg.CardId, Level);
            }
            return null;
        }
        public bool IsPrivateCard()
        {
            bool isPrivate = false;
            if (CardCfg.CardType != CardType.EquipCard)
                return isPrivate;
            var cfg = CardCfg as EquipCardInfo;
            // A nonzero BelongChaId marks an equip card tied to one character; non-equip cards are
            // never private.
            if (cfg.BelongChaId != 0)
            {
                isPrivate = true;
            }
            return isPrivate;
        }
        #endregion
        #endregion
        static int IncrementNumForCard = 0;
    }
}
