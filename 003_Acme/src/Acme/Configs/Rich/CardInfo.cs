/*
 * Base config record for every card kind, filled from one JObject row of a card table. Deserialize
 * reads every key with the indexer except OperationType, which is optional. GetId returns CardId,
 * which makes the card id the record's key. Two static helpers derive type information from the
 * bits of a raw card id.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class CardInfo : InfoBase
    {
        public enum CardQuality
        {
            White = 1,
            Gree = 2,
            Purple = 3,
            Orange = 4,
        }

        public CardInfo()
        {

        }
        public int CardId
        {
            get;
            set;
        }
        public CardType CardType
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public CardQuality Quality
        {
            get;
            set;
        }
        public string Icon
        {
            get;
            set;
        }
        public string Desc
        {
            get;
            set;
        }
        public string Desc2
        {
            get;
            set;
        }
        public string ClassName
        {
            get;
            set;
        }

        public int OperationType
        {
            get;
            set;
        }

        /// <summary>
        /// Compares only the top 8 bits of the two values. For example, id 0x05123456 &gt;&gt; 24
        /// is 5, so it matches any CardType whose value &gt;&gt; 24 is also 5.
        /// </summary>
        public static bool IsCardTypeOf(int cardId, CardType cardType)
        {
            return cardId >> 24 == (int)cardType >> 24;
        }
        /// <summary>
        /// Clears the low 16 bits but keeps bits 16 to 23, e.g. 0x05123456 becomes 0x05120000. Two
        /// ids can therefore pass IsCardTypeOf together and still map to different CardType values
        /// here.
        /// </summary>
        public static CardType GetCardTypeFromTid(int cardId)
        {
            return (CardType)((cardId >> 16) << 16);
        }

        public override int GetId()
        {
            return CardId;
        }

        public override void Deserialize(JObject rawData)
        {
            CardId = rawData["CardId"].Value<int>();
            CardType = (CardType)rawData["CardType"].Value<int>();
            Name = rawData["Name"].Value<string>();
            Quality = (CardQuality)rawData["Quality"].Value<int>();
            Icon = rawData["Icon"].Value<string>();
            Desc = rawData["Desc"].Value<string>();
            Desc2 = rawData["Desc2"].Value<string>();
            ClassName = rawData["ClassName"].Value<string>();

            JToken token;
            // OperationType is optional; when the key is absent it keeps its default of 0 or
            // whatever an earlier call set.
            if (rawData.TryGetValue("OperationType", out token))
            {
                OperationType = token.Value<int>();
            }
        }
    }
}
