using System.IO;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The store jobs as the README runs them: the start program against the stand-in servers answering
    /// from example/replies.json, logged in to the lobby, then the shops reached from its store button and
    /// the first-pay offer. Payment stays unpaid: the U8 SDK's pay reports nothing. In collection "Net": started
    /// beside the in-process socket tests, the start program's standard input broke (broken pipe) before its first dump.
    /// </summary>
    [Collection("Net")]
    public class StoreJobTests
    {
        /// <summary>
        /// Path to a goods cell in any shop page's grid; each click adds a [n] suffix to pick one
        /// cell of the page it is prefixed with.
        /// </summary>
        const string Goods = "_PageScrollGridScript/Content/Page/ShopGoodsItem(Clone)";

        static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        [Fact]
        public void EachGoodsBuysAsItselfAndTheServerRefusesWhenGemsAreShort()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                // The 100 gems here are the baseline for the sums below: 100 − 50 = 50 after the
                // first buy, unchanged by the refused 500, then 50 − 30 = 20 after the part.
                run.WaitForDump("DashPage(Clone)", "_MoneyCntText [Text] \"100\"");
                run.Send("click _StoreBtn");
                run.WaitForDump("SelectShopPage(Clone)");
                run.Send("click SelectShopPage(Clone)/ItemShopBtn");
                run.WaitForDump("_GoodsName [Text] \"财神头像\"", "_GoodsName [Text] \"金龙头像\"");
                // Cell [1] is the goods priced at 50 gems, as the next dump checks before buying.
                run.Send("click ItemShopPage(Clone)/" + Goods + "[1]/_BuyBtn");
                run.WaitForDump("BuyGoodsPage(Clone)", "_CurrencyPrice [Text] \"50\"");
                run.Send("click BuyGoodsPage(Clone)/_CurrencyRoot/BuyBtn");

                // Waiting for both the toast and the lowered count makes sure the reply was
                // applied, not just shown.
                string bought = run.WaitForDump("_ToastText(Clone) [Text] \"购买成功\"", "_MoneyCntText [Text] \"50\"");
                Assert.Contains("_NameText [Text] \"财神头像\"", bought);
                // WaitForRequest returns the earliest logged line that matches, and this is the
                // first buy, so the fields here are those of cell [1].
                Assert.Contains("{\"GoodsId\":1002001,\"Cnt\":1,\"IsUseCurrency\":true}", run.WaitForRequest("CMD_CS_Store_Buy"));

                // Closes the received-item page so the shop's cells take the next click.
                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                run.Send("click ItemShopPage(Clone)/" + Goods + "[3]/_BuyBtn");
                run.WaitForDump("BuyGoodsPage(Clone)", "_CurrencyPrice [Text] \"500\"");
                run.Send("click BuyGoodsPage(Clone)/_CurrencyRoot/BuyBtn");
                // Cell [3] costs 500 gems but only 50 are left, so the server's refusal should
                // bring a toast and no received-item page.
                string refused = run.WaitForDump("_ToastText(Clone) [Text] \"宝石不足\"");
                Assert.Contains("_MoneyCntText [Text] \"50\"", refused);
                Assert.DoesNotContain("ReceiveItemPage(Clone)", refused);

                // Another goods after them answers as itself: the coins head, then the part, whose gems go on from 50.
                run.Send("click ItemShopPage(Clone)/" + Goods + "[2]/_BuyBtn");
                // Cell [2] is paid in coins, not gems: 20000 of them, so coins go from 50000 to
                // 30000 while gems stay at 50.
                run.WaitForDump("BuyGoodsPage(Clone)", "_OtherPrice [Text] \"20000\"");
                run.Send("click BuyGoodsPage(Clone)/_OtherRoot/BuyBtn");
                run.WaitForDump("ReceiveItemPage(Clone)", "_NameText [Text] \"福娃头像\"", "_CoinCntText [Text] \"30000\"", "_MoneyCntText [Text] \"50\"");
                // The GoodsId is part of the search because earlier buy lines also match
                // CMD_CS_Store_Buy and WaitForRequest returns the first match; the tail checks
                // that this coin purchase got both the item update and the buy reply.
                Assert.EndsWith("\"IsUseCurrency\":false} -> CMD_SC_Item_UpdateItems, CMD_SC_Store_Buy", run.WaitForRequest("CMD_CS_Store_Buy {\"GoodsId\":1002002"));
                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                run.Send("click ItemShopPage(Clone)/BackBtn");
                run.Send("click SelectShopPage(Clone)/PartSmrItemShopBtn");
                run.WaitForDump("PartSmrItemShopPage(Clone)", "_GoodsName [Text] \"皇冠\"");
                run.Send("click PartSmrItemShopPage(Clone)/" + Goods + "[1]/_BuyBtn");
                run.WaitForDump("BuyGoodsPage(Clone)", "_CurrencyPrice [Text] \"30\"");
                run.Send("click BuyGoodsPage(Clone)/_CurrencyRoot/BuyBtn");
                run.WaitForDump("ReceiveItemPage(Clone)", "_NameText [Text] \"皇冠\"", "_MoneyCntText [Text] \"20\"");
                // Same check for the part shop's gem purchase: IsUseCurrency is true here, where
                // the coin purchase above sent false.
                Assert.EndsWith("\"IsUseCurrency\":true} -> CMD_SC_Item_UpdateItems, CMD_SC_Store_Buy", run.WaitForRequest("CMD_CS_Store_Buy {\"GoodsId\":1004001"));
                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                run.Send("click PartSmrItemShopPage(Clone)/BackBtn");
                run.Send("click SelectShopPage(Clone)/_ActivityShop");
                // Ends by opening the activity shop and checking one goods with its remaining
                // count and price, without buying.
                run.WaitForDump("ActivityShopPage(Clone)", "_GoodsName [Text] \"双倍金币卡\"", "_LeftCnt [Text] \"剩余4\"", "_Cnt [Text] \"30\"");
            }
        }

        [Fact]
        public void TheMysticAndSoulShopsRefreshExchangeFragmentsAndBuyWithSoulCoins()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.WaitForDump("DashPage(Clone)", "_MoneyCntText [Text] \"100\"");
                run.Send("click _StoreBtn");
                run.WaitForDump("SelectShopPage(Clone)");
                run.Send("click SelectShopPage(Clone)/MysticShopBtn");
                // The mystic shop's first goods before the refresh; the refresh must replace it.
                run.WaitForDump("RdShopPage(Clone)", "_GoodsName [Text] \"灵魂币\"", "_LeftCnt [Text] \"剩余3\"");
                run.Send("click RdShopPage(Clone)/RefreshBtn");
                run.WaitForDump("SayLb [Text] \"是否花费10宝石刷新神秘商店？\"");
                // Confirming the refresh prompt is what makes the client ask the server for new
                // goods.
                run.Send("click TwoTimesConfirmationBox(Clone)/YesBtn");
                string refreshed = run.WaitForDump("_GoodsName [Text] \"体力\"");
                Assert.DoesNotContain("_GoodsName [Text] \"灵魂币\"", refreshed);
                // The refresh request must have been logged as well as the new goods shown.
                run.WaitForRequest("CMD_CS_Store_MatualRefresh");
                // A refreshed goods answers as itself: 体力 ×5 for 500 coins.
                run.Send("click RdShopPage(Clone)/" + Goods + "[1]/_BuyBtn");
                run.Send("click BuyGoodsPage(Clone)/_OtherRoot/BuyBtn");
                // 500 coins come off the 50000 start: 50000 − 500 = 49500.
                run.WaitForDump("ReceiveItemPage(Clone)", "_NameText [Text] \"体力\"", "_CoinCntText [Text] \"49500\"");
                Assert.EndsWith("\"IsUseCurrency\":false} -> CMD_SC_Item_UpdateItems, CMD_SC_Store_Buy", run.WaitForRequest("CMD_CS_Store_Buy {\"GoodsId\":2000005"));
                run.Send("click ReceiveItemPage(Clone)/OkBtn");

                run.Send("click RdShopPage(Clone)/BackBtn");
                run.Send("click SelectShopPage(Clone)/LingHunShopBtn");
                // Soul coin count starts at 0 in the soul shop.
                run.WaitForDump("LingHunShopPage(Clone)", "_GoodsName [Text] \"阿福碎片\"", "_Cnt [Text] \"0\"");
                run.Send("click LingHunShopPage(Clone)/ExchangeBtn");
                // 12 is the fragment count before exchanging.
                run.WaitForDump("ExchangePage(Clone)", "_CntText [Text] \"12\"");
                run.Send("click ExchangePage(Clone)/_Content/Item(Clone)");
                run.WaitForDump("ExchangeLingHunPage(Clone)", "NameText [Text] \"阿福碎片\"");
                for (int i = 0; i < 3; i++)
                    run.Send("click ExchangeLingHunPage(Clone)/AddBtn");
                run.WaitForDump("_ExchangeVal [Text] \"30\"");
                run.Send("click ExchangeLingHunPage(Clone)/ExchangeBtn");
                // After the exchange: 30 soul coins, 12 − 3 = 9 fragments left, and ×30 received.
                run.WaitForDump("_LingHunCnt [Text] \"30\"", "_CntText [Text] \"9\"", "_CountText [Text] \"×30\"");
                // The request names the fragment by its Eid and the count of 3 chosen above.
                Assert.Contains("{\"Eid\":234881035,\"Cnt\":3}", run.WaitForRequest("CMD_CS_LingHunStore_DuiHuan"));

                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                run.Send("click ExchangePage(Clone)/BackBtn");
                run.Send("click LingHunShopPage(Clone)/" + Goods + "[2]/_BuyBtn");
                // Cell [2] of the soul shop costs 20 soul coins, so 30 − 20 leaves the 10 checked
                // after buying.
                run.WaitForDump("BuyGoodsPage(Clone)", "_OtherPrice [Text] \"20\"");
                run.Send("click BuyGoodsPage(Clone)/_OtherRoot/BuyBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"购买成功\"", "_Cnt [Text] \"10\"");
                Assert.Contains("{\"GoodsId\":3000002,\"Cnt\":1}", run.WaitForRequest("CMD_CS_LingHunStore_Buy"));

                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                run.Send("click LingHunShopPage(Clone)/RefreshBtn");
                run.WaitForDump("SayLb [Text] \"是否花费20宝石刷新灵魂商店？\"");
                run.Send("click TwoTimesConfirmationBox(Clone)/YesBtn");
                // The second refresh is confirmed but the server reply ends in a toast instead of
                // new goods.
                run.WaitForDump("_ToastText(Clone) [Text] \"今日刷新次数已用完\"");
            }
        }

        [Fact]
        public void TheFirstPayOfferAsksForAnOrderAndThePurchaseStaysUnpaid()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.WaitForDump("DashPage(Clone)", "_MoneyCntText [Text] \"100\"");
                run.Send("click _ShouChongBtn");
                run.WaitForDump("FirstPayPage(Clone)");
                run.Send("click FirstPayPage(Clone)/BuyCurrencyBtn");
                // Waiting for the bonus text too makes sure both currency cells are drawn before
                // the dump is split below.
                string goods = run.WaitForDump("BuyCurrencyPage(Clone)", "_GoodsName [Text] \"60宝石\"", "_PriceText [Text] \"价格：￥6\"", "_BonusDesc [Text] \"限赠30\"");
                // The first cell (60宝石) shows no bonus text, the second (300宝石) 限赠30.
                int second = goods.IndexOf("CurrencyGoodsItem(Clone)", goods.IndexOf("_GoodsName [Text] \"60宝石\""));
                // Everything before the second cell belongs to the first one, so no bonus text may
                // appear there.
                Assert.DoesNotContain("_BonusDesc", goods.Substring(0, second));
                Assert.Contains("_BonusDesc [Text] \"限赠30\"", goods.Substring(second));
                run.Send("click BuyCurrencyPage(Clone)/_Content/CurrencyGoodsItem(Clone)[1]/_BuyBtn");

                // Clicking Buy should only ask for an order id; the servers log the request and
                // the reply they sent.
                string order = run.WaitForRequest("CMD_CS_Store_GetOrderId");
                // The fields carry the goods id and channel 3201 both as a number and as the
                // Extension string.
                Assert.Contains("{\"GoodsId\":1003001,\"Extension\":\"3201\",\"ChannelId\":3201}", order);
                Assert.EndsWith("-> CMD_SC_Store_GetOrderId", order);
                // With the pay step reporting nothing, the page stays open, gems stay at 100 and
                // the payment button remains.
                string unpaid = run.WaitForDump("BuyCurrencyPage(Clone)");
                Assert.Contains("_MoneyCntText [Text] \"100\"", unpaid);
                Assert.Contains("_PaymentBtn [Button]", unpaid);
            }
        }
    }
}
