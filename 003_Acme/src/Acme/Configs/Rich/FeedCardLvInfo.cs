/*
 * Per-level row of a feed card, keyed like equipment levels through GenId. It keeps text fields
 * and an optional raw JObject, RefObj, whose contents are left unparsed for other code to read.
 * RefObj and Desc are read through the GetValue extension, the rest through the indexer.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class FeedCardLvInfo : InfoBase
    {
        public FeedCardLvInfo()
        {

        }
        public FeedCardLvInfo(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }

        public static int GenId(int cardId, int lv)
        {
            // Same packing as EquipCardLvInfo.GenId: card id 0x00001234 at level 3 gives
            // 0x03001234, so equal inputs give equal keys in both tables.
            return cardId + (lv << 24);
        }
        public override int GetId()
        {
            return GenId(CardId, Level);
        }
        public int CardId
        {
            get;
            set;
        }
        public int Level
        {
            get;
            set;
        }
        /// <summary>
        /// Only Deserialize sets it; RefObj hands out the JObject itself, not a copy.
        /// </summary>
        private JObject mRefObj;
        public JObject RefObj
        {
            get { return mRefObj; }
        }
        public string Desc
        {
            get;
            set;
        }
        public string UpGradeDesc
        {
            get;
            set;
        }
        public string EffectDesc
        {
            get;
            set;
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);

            CardId = rawData["CardId"].Value<int>();
            Level = rawData["Level"].Value<int>();
            mRefObj = rawData.GetValue<JObject>("RefObj");
            Desc = rawData.GetValue<string>("Desc");
            UpGradeDesc = rawData["UpGradeDesc"].Value<string>();
            EffectDesc = rawData["EffectDesc"].Value<string>();
        }
    }
}
