/*
 * Tests build config rows straight from JSON strings, or read them from the shipped tables, and
 * check how columns are read. They cover missing columns, ids written as decimal or hex text,
 * count patterns on conditions, prices, date windows and weighted random picks. Rows built from
 * JObject.Parse need no load. The other tests call ShippedTpl.Load first so the Singleton
 * collections hold the shipped tables. Weights, counts, prices and VIP thresholds in the asserts
 * come from the shipped data, so a change in those tables changes these expectations.
 */
using System.Collections.Generic;
using System.Linq;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// Rules of the foundation (JObjectExtend, StringExtend, CntCheckPattern, RandomPool) as the config rows
    /// and collections of the first commit use them.
    /// </summary>
    [Collection("Cfg")]
    public class CfgRuleTests
    {
        [Fact]
        public void AMissingColumnTakesTheDefaultTheInfoClassGives()
        {
            // The JSON has no VisibleName, CanUseInBag or Desc2 column. VisibleName comes out as
            // the Name text, CanUseInBag comes out true as CanUse is, and Desc2 comes out empty.
            ItemInfo info = ItemInfo.CreateItemInfo(JObject.Parse("{\"Tid\":16777220,\"ItemType\":16777216,\"Name\":\"金币\",\"CanUse\":true}"));

            Assert.Equal("金币", info.VisibleName);
            Assert.True(info.CanUseInBag);
            Assert.Equal(string.Empty, info.Desc2);
        }

        [Fact]
        public void AMissingColumnReadByTheOutFormKeepsTheCurrentValue()
        {
            ShippedTpl.Load();
            // Row 1 of the card weight table gives this card weight 30, while Cnt and IsDecCnt
            // keep the values the WeightData starts with, 1 and false.
            WeightData jiXing = Singleton<TCardWeightCfgCollection>.Instance.GetCfgRow(1).CardWeightMap[ActionCardInfo.Id_急行卡];

            Assert.Equal(30, jiXing.OneWeight);
            Assert.Equal(1, jiXing.Cnt);
            Assert.False(jiXing.IsDecCnt);
        }

        [Fact]
        public void IdsReadAsDecimalAndAsHexMeanTheSameItem()
        {
            ShippedTpl.Load();

            // The achievement and check-in tables each give the coin's Tid, and both must read as
            // CertainItemTid.Coin.
            Assert.Equal(CertainItemTid.Coin, Singleton<ArcheivCfgCollection>.Instance.GetCfgRow(CertainAcheivId.上线一天).Awards[0].Tid);
            Assert.Equal(CertainItemTid.Coin, Singleton<CheckinCfgCollection>.Instance.GetCfgRow(1).Awards[0].Tid);
            // The same Tid, written as hex text and as decimal text, must give one value.
            Assert.Equal(CertainItemTid.FirstMap, new TidCnt(JObject.Parse("{\"Tid\":\"0x04000001\"}")).Tid);
            Assert.Equal(CertainItemTid.FirstMap, new TidCnt(JObject.Parse("{\"Tid\":\"67108865\"}")).Tid);
        }

        /// <summary>
        /// With no Pattern, reaching 3 of Cnt 3 passes and 2 fails. gt fails at equal counts, lt
        /// passes 2 below 3, eq fails 4 against 3, and &lt;= passes 3 against 3.
        /// </summary>
        [Theory]
        [InlineData("", 3, 3, true)]
        [InlineData("", 3, 2, false)]
        [InlineData(",\"Pattern\":\"gt\"", 3, 3, false)]
        [InlineData(",\"Pattern\":\"lt\"", 3, 2, true)]
        [InlineData(",\"Pattern\":\"eq\"", 3, 4, false)]
        [InlineData(",\"Pattern\":\"<=\"", 3, 3, true)]
        public void AStarConditionChecksTheCountByItsPattern(string pattern, int cnt, int reached, bool passes)
        {
            // The Id is hex text and must equal CertainAcheivItemTid.星星个数. Cnt and the optional
            // Pattern come from the theory row.
            StaCondi condi = new StaCondi(JObject.Parse("{\"Id\":\"0x0C000005\",\"Cnt\":" + cnt + pattern + ",\"Desc\":\"星星\"}"));

            Assert.Equal(CertainAcheivItemTid.星星个数, condi.Id);
            Assert.Equal(passes, condi.Check(reached));
        }

        [Fact]
        public void AQuestConditionFromTheQuestTableChecksItsCount()
        {
            ShippedTpl.Load();
            QuestLibCfgCfgCollection quests = Singleton<QuestLibCfgCfgCollection>.Instance;

            // Quest row 3's condition fails at 4 and passes at 5, and row 4 is not in the table at
            // all.
            Assert.False(quests.GetCfgRow(3).QuestFuncDescription.Check(4));
            Assert.True(quests.GetCfgRow(3).QuestFuncDescription.Check(5));
            Assert.Null(quests.GetCfgRow(4));
        }

        [Fact]
        public void AGoodsRowPricedInCoinsAndAnItemAsksForCoinsAndSellsOnlyInsideItsDates()
        {
            ShippedTpl.Load();
            GoodsInfo both = new GoodsInfo();
            // The row carries both Price_Coin 500 and PriceTid with Price 20, and GetTidPrice must
            // choose the coin price. Its dates end in 2001, so IsExpired is true and IsValid
            // false.
            both.Deserialize(JObject.Parse("{\"GoodsId\":1,\"GoodsCat\":5,\"Visible\":1,\"ItemTid\":16777218,\"ItemCnt\":5,\"Price_Coin\":500,\"PriceTid\":16777283,\"Price\":20,"
                + "\"Name\":\"体力\",\"Desc\":\"\",\"DiscountIcon\":\"\",\"Order\":1,\"ParaObj\":{},\"FromTime\":\"2000-01-01\",\"ToTime\":\"2001-01-01\"}"));
            // Goods 3000002 of the soul store is priced 20 in LingHunBi and must be valid now.
            GoodsInfo soul = RdStore_LingHunCfgCollection.Instance.GetGoodsInfo(3000002);

            Assert.Equal(CertainItemTid.Coin, both.GetTidPrice().Tid);
            Assert.Equal(500, both.GetTidPrice().Cnt);
            Assert.Equal(CertainItemTid.LingHunBi, soul.GetTidPrice().Tid);
            Assert.Equal(20, soul.GetTidPrice().Cnt);
            Assert.True(both.IsExpired());
            Assert.False(both.IsValid());
            Assert.True(soul.IsValid());
        }

        [Fact]
        public void AWeightedPickFromTheRandomStoreNeverTakesAZeroWeight()
        {
            ShippedTpl.Load();
            // A new collection is loaded from CfgRepo instead of using the Singleton, so the picks
            // below leave the shared instance untouched.
            RdStoreCfgCollection store = new RdStoreCfgCollection();
            store.LoadCollection(Singleton<CfgRepo>.Instance, "RdStoreCfg");

            List<int> picked = new List<int>();
            // Random(true) is called until it returns null. The four distinct ids show that each
            // goods is picked once and that the zero-weight rows never are.
            for (RdGoodsInfo goods; (goods = store.Random(true)) != null; )
                picked.Add(goods.GoodsId);

            Assert.Equal(new[] { 2000002, 2000003, 2000004, 2000005 }, picked.OrderBy(id => id));
        }

        [Fact]
        public void ADrawWithTwoValidityDatesIsOpenOnlyBetweenThemAndOneWithoutIsAlwaysOpen()
        {
            // Need's Tid is decimal text, and Validity is appended either as two date strings or
            // as an empty array.
            const string Row = "{\"Id\":11,\"Need\":{\"Tid\":\"16777219\",\"Cnt\":10},\"Extend\":{},\"ParaObj\":{},\"Validity\":";
            TanSuoInfo timed = new TanSuoInfo();
            timed.Deserialize(JObject.Parse(Row + "[\"2024-01-01 00:00:00\",\"2024-01-08 00:00:00\"]}"));
            TanSuoInfo always = new TanSuoInfo();
            always.Deserialize(JObject.Parse(Row + "[]}"));

            Assert.True(timed.IsInValidityClient(new System.DateTime(2024, 1, 5)));
            // The end instant itself lies outside the window, while 2024-01-05 lies inside.
            Assert.False(timed.IsInValidityClient(new System.DateTime(2024, 1, 8)));
            // Only the row with dates asks for a countdown.
            Assert.True(timed.IsShowCountDown);
            Assert.True(always.IsInValidityClient(System.DateTime.Now));
            Assert.False(always.IsShowCountDown);
        }

        [Fact]
        public void TheVipLevelOfARechargeAmountCountsItsLowerBoundAndNotItsUpper()
        {
            ShippedTpl.Load();
            VipLvCfgCollection vip = Singleton<VipLvCfgCollection>.Instance;

            // Shipped thresholds: 9 exp is level 0, 10 through 99 is level 1, and 100 is level 2,
            // so each level begins at its bound.
            Assert.Equal(0, vip.GetVipLvInfoByExp(9).VipLv);
            Assert.Equal(1, vip.GetVipLvInfoByExp(10).VipLv);
            Assert.Equal(1, vip.GetVipLvInfoByExp(99).VipLv);
            Assert.Equal(2, vip.GetVipLvInfoByExp(100).VipLv);
        }
    }
}
