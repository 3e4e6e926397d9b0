/*
 * Holds one shop goods entry read from JSON, linking it to its item config, prices, display texts,
 * an optional sale window, optional stepped variants and bonus values. Deserialize looks the item
 * up in ItemCfgCollection by ItemTid. When that lookup yields null, ItemInfo stays null and the
 * icon has nothing to fall back on. After loading, GetTidPrice, GetGoodsNStepInfo and GetBonus
 * answer buy-time questions from the stored fields. IsValid and IsExpired compare the current
 * local time against FromTime and ToTime.
 */
namespace Acme.Configs.Rich
{
    using Acme.Configs.Rich.Mgr;
    using Acme.Server.Common;
    using Acme.Server.Common.Extend;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;

    public class GoodsInfo : InfoBase
    {
        protected JObject mExtraData;
        private int mBonus;
        /// <summary>
        /// Defaults used when the JSON has no FromTime or ToTime: the moment of construction and
        /// ten years after it, so an entry without a window counts as valid from load on.
        /// </summary>
        private DateTime mFromTime = DateTime.Now;
        private int mMaxBuyCngPerPlayer;
        private List<GoodsNStepInfo> mGoodsNStepList;
        private Dictionary<string, int> mPlatBonus = new Dictionary<string, int>();
        private JObject mParaObj;
        private DateTime mToTime = DateTime.Now.AddYears(10);
        /// <summary>
        /// Item config row for ItemTid, resolved during Deserialize; it may be null, which the Icon
        /// fallback checks for.
        /// </summary>
        public ItemInfo ItemInfo;

        public GoodsInfo()
        {
        }

        public override void Deserialize(JObject rawData)
        {
            this.GoodsId = rawData["GoodsId"].Value<int>();
            this.GoodsCat = rawData["GoodsCat"].Value<int>();
            this.Visible = rawData["Visible"].Value<int>();
            this.ItemTid = rawData["ItemTid"].Value<int>();
            this.ItemInfo = Singleton<ItemCfgCollection>.Instance.GetCfgRow(this.ItemTid);
            this.ItemCnt = rawData["ItemCnt"].Value<int>();
            this.Icon = rawData.GetValue<string>("Icon");
            // An explicit non-empty Icon wins; only an empty or missing one falls back to the
            // item's icon.
            if (string.IsNullOrEmpty(Icon) && this.ItemInfo != null)
            {
                Icon = this.ItemInfo.Icon;
            }
            this.Price_Coin = rawData.GetValue<int>("Price_Coin", 0);
            this.Price_Currency = rawData.GetValue<int>("Price_Currency", 0);
            this.Price_Rmb = rawData.GetValue<int>("Price_Rmb", 0);
            this.Price = rawData.GetValue<int>("Price", 0);
            this.PriceTid = rawData.GetValue<int>("PriceTid", 0);
            this.Name = rawData["Name"].Value<string>();
            this.Desc = rawData["Desc"].Value<string>();
            this.DiscountIcon = rawData["DiscountIcon"].Value<string>();
            this.Order = rawData["Order"].Value<int>();
            this.mExtraData = rawData.GetValue<JObject>("ExtraData", new JObject());
            this.mParaObj = rawData.GetValue<JObject>("ParaObj", null);
            // MaxBuyCngPerPlayer falls back to -1 when it is absent from the JSON.
            this.mMaxBuyCngPerPlayer = rawData.GetValue<int>("MaxBuyCngPerPlayer", -1);
            // StepGoods steps are numbered from 1 in array order. Without the array,
            // GoodsNStepList stays null rather than empty, which GetGoodsNStepInfo checks for.
            JArray jSteps = mParaObj.GetValue<JArray>("StepGoods", null);
            if (jSteps != null)
            {
                this.mGoodsNStepList = new List<GoodsNStepInfo>();
                int stepNo = 1;
                foreach (JObject jstep in jSteps)
                {
                    GoodsNStepInfo info = new GoodsNStepInfo(stepNo, jstep);
                    this.mGoodsNStepList.Add(info);
                    stepNo++;
                }
            }
            this.ToggleRightText = mParaObj.GetValue<string>("ToggleRightText", string.Empty);
            this.ToggleLeftText = mParaObj.GetValue<string>("ToggleLeftText", string.Empty);
            this.ShowImage = mParaObj.GetValue<string>("ShowImage", string.Empty);
            string fromTime = rawData.GetValue<string>("FromTime", string.Empty);
            if (!string.IsNullOrEmpty(fromTime))
            {
                // DateTime.Parse reads the text with the current culture and throws
                // FormatException on text it cannot parse; an empty or missing value keeps the
                // default.
                this.mFromTime = DateTime.Parse(fromTime);
            }
            string toTime = rawData.GetValue<string>("ToTime", string.Empty);
            if (!string.IsNullOrEmpty(toTime))
            {
                this.mToTime = DateTime.Parse(toTime);
            }
            this.mBonus = rawData.GetValue<int>("Bonus", 0);
            JObject jPlatBonus = rawData.GetValue<JObject>("PlatBonus", null);
            if (jPlatBonus != null)
            {
                // Each per-channel bonus arrives as a string and is converted to int with
                // ParseToInt32 before it is stored under its channel key.
                Dictionary<string, string> dictPlatBonus = jPlatBonus.CvtToDict();
                foreach (var kv in dictPlatBonus)
                {
                    mPlatBonus.Add(kv.Key, kv.Value.ParseToInt32());
                }
            }
        }

        public GoodsNStepInfo GetGoodsNStepInfo(int buyedCnt)
        {
            if (null == mGoodsNStepList || mGoodsNStepList.Count == 0)
            {
                return null;
            }
            // Steps repeat by purchase count. With 3 steps, counts 0, 1 and 2 pick steps 1, 2 and
            // 3, and count 4 picks step 2 again (index 1).
            int stepIdx = buyedCnt % mGoodsNStepList.Count;
            GoodsNStepInfo ret = this.mGoodsNStepList[stepIdx];
            return ret;
        }

        public TidCnt GetTidPrice()
        {
            // A coin price takes precedence: if Price_Coin is positive, the coin tid is returned
            // even when PriceTid is also set. Otherwise PriceTid is paired with Price, and null
            // means neither is configured. Price_Currency and Price_Rmb are not considered here.
            if (Price_Coin > 0)
            {
                return new TidCnt() { Tid = CertainItemTid.Coin, Cnt = Price_Coin };
            }
            if (PriceTid > 0)
            {
                return new TidCnt() { Tid = this.PriceTid, Cnt = Price };
            }
            return null;
        }

        public int GetBonus(string chnId)
        {
            // A channel-specific bonus overrides the general Bonus; a null, empty or unknown
            // channel id falls back to the general one.
            if (!string.IsNullOrEmpty(chnId) 
                && this.mPlatBonus.ContainsKey(chnId))
            {
                return this.mPlatBonus[chnId];
            }
            return this.mBonus;
        }

        public override int GetId()
        {
            return GoodsId;
        }

        public bool IsValid()
        {
            DateTime now = DateTime.Now;
            // Both bounds are exclusive, so at exactly FromTime or ToTime the goods are not valid.
            bool ret = ((FromTime < now) && (now < ToTime));
            return ret;
        }

        public bool IsExpired()
        {
            // Not the inverse of IsValid: goods before FromTime are neither valid nor expired, and
            // at exactly ToTime they are neither.
            bool ret = (DateTime.Now > ToTime);
            return ret;
        }

        #region [成员属性]

        public int GoodsId { get; set; }
        public int GoodsCat { get; set; }
        public int Visible { get; set; }
        public int ItemTid { get; set; }
        public int ItemCnt { get; set; }
        public int Price_Coin { get; set; }
        public int Price_Currency { get; set; }
        public int Price_Rmb { get; set; }
        public int Price { get; set; }
        public int PriceTid { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string DiscountIcon { get; set; }
        public int Order { get; set; }
        public string Icon { get; set; }
        public JObject ExtraData { get { return this.mExtraData; } }
        public JObject ParaObj { get { return this.mParaObj; } }
        public int MaxBuyCngPerPlayer { get { return this.mMaxBuyCngPerPlayer; } }
        public List<GoodsNStepInfo> GoodsNStepList { get { return this.mGoodsNStepList; } }
        public string ToggleRightText { get; set; }
        public string ToggleLeftText { get; set; }
        public string ShowImage { get; set; }
        public DateTime FromTime { get { return this.mFromTime; } }
        public DateTime ToTime { get { return this.mToTime; } }

        #endregion [成员属性]
    }
}
