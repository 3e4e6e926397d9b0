using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The item jobs from the lobby as the README's Jobs section gives them, against the stand-in servers
    /// answering from example/replies.json: the bag with its tabs, using an item, opening boxes and selling,
    /// and the lucky draw (混沌探索) with its manual, one and ten draws and the refusal when the gems run out.
    /// </summary>
    public class ItemJobTests
    {
        static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        [Fact]
        public void BagShowsTabsUsesOpensBoxesAndSells()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                // The bag opens on its first tab (Normal), the only one marked.
                run.Send("click _BagBtn");
                string normal = run.WaitForDump("NameText [Text] \"兵力补给\"", "NameText [Text] \"宝箱\"", "_OwnerCnt [Text] \"3\"");
                Assert.DoesNotContain("玄铁", normal);
                Assert.Contains("Normal [TabButtonScript, Button]" + System.Environment.NewLine + "          _SelectedGo", normal);
                Assert.Single(Regex.Matches(normal, "_SelectedGo"));

                // The supply is the first cell: used, its count goes to 0 and the army-gain toast shows.
                run.Send("click Page/MyItem(Clone)");
                run.Send("click UseItemPage(Clone)/_UseBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"获得兵力100\"", "_OwnerCnt [Text] \"0\"");
                run.Send("click UseItemPage(Clone)/BackBtn");

                // Three boxes opened at once: the received items page lists what each reply gives.
                run.Send("click Page/MyItem(Clone)");
                run.Send("click UseItemPage(Clone)/_UseBtn");
                run.Send("click MultiUseItemPage(Clone)/_UseBtn");
                string received = run.WaitForDump("ReceiveItemPage(Clone)", "_NameText [Text] \"体力\"");
                Assert.Equal(3, Regex.Matches(received, "_NameText \\[Text\\] \"行动卡包\"").Count);
                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                run.Send("click MultiUseItemPage(Clone)/BackBtn");
                run.Send("click UseItemPage(Clone)/BackBtn");

                run.Send("click _TabGroup/BuildingMat");
                run.Send("click Page/MyItem(Clone)");
                run.Send("click UseItemPage(Clone)/_SellBtn");
                run.Send("click SellItemPage(Clone)/SellBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"出售成功\"", "_CoinCntText [Text] \"50100\"");
                // The second sale is the last one held: it sells, and the sell page closes.
                run.Send("click SellItemPage(Clone)/SellBtn");
                string sold = run.WaitForDump("_CoinCntText [Text] \"50200\"", "_OwnerCnt [Text] \"0\"");
                Assert.DoesNotContain("SellItemPage(Clone)", sold);

                string log = run.ServerLog;
                Assert.Contains("CMD_CS_Item_UseItem {\"Eid\":16777265", log);
                Assert.Equal(3, Regex.Matches(log, "CMD_CS_Box_OpenBox \\{\"Eid\":134217730").Count);
                Assert.Equal(2, Regex.Matches(log, "CMD_CS_Item_SellItem \\{\"EidCnt\":\\{\"Eid\":16777240,\"Cnt\":1\\}\\} -> CMD_SC_Item_SellItem").Count);
            }
        }

        [Fact]
        public void LuckDrawDrawsTenTimesThenOnceUntilTheGemsRunOut()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click _LuckDrawBtn");
                run.Send("click LuckDrawPage(Clone)/ManualBtn");
                run.WaitForDump("LuckyDrawManualPage(Clone)", "Rate [Text] \"50%\"", "Rate [Text] \"5%\"");
                run.Send("click LuckyDrawManualPage(Clone)/BackBtn");

                // Ten draws first, with a rare character among them: skipping opens every box and shows its effect page.
                run.Send("click CurrencyTenTimesBtn");
                run.WaitForDump("LuckDrawShowTimePage(Clone)");
                run.Send("click LuckDrawShowTimePage(Clone)/SkipBtn");
                run.WaitForDump("LuckDrawResultPage(Clone)");
                run.Send("click LuckDrawResultPage(Clone)/_SkipBtn");
                string ten = run.WaitForDump("ShowSSREffPage(Clone)", "_MoneyCntText [Text] \"10\"");
                Assert.Equal(10, Regex.Matches(ten, "LuckDrawBox\\(Clone\\)").Count);
                Assert.Equal(9, Regex.Matches(ten, "_CntText \\[Text\\] \"2\"").Count);
                run.WaitForRequest("CMD_CS_Activity_TanSuo {\"TanSuoId\":3} -> CMD_SC_Activity_TanSuo, CMD_SC_Item_UpdateItems");
                run.Send("click ShowSSREffPage(Clone)/_OkBtn");
                run.Send("click LuckDrawResultPage(Clone)/_ButtonsGameObject/CloseBtn");

                run.Send("click CurrencyOneTimesBtn");
                run.WaitForDump("LuckDrawShowTimePage(Clone)");
                run.Send("click LuckDrawShowTimePage(Clone)/SkipBtn");
                string one = run.WaitForDump("LuckDrawBox(Clone)", "_CntText [Text] \"5\"", "CloseBtn [Button]", "_MoneyCntText [Text] \"0\"");
                Assert.Single(Regex.Matches(one, "LuckDrawBox\\(Clone\\)"));
                run.Send("click LuckDrawResultPage(Clone)/_ButtonsGameObject/CloseBtn");

                run.Send("click CurrencyOneTimesBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"宝石不足\"");
                Assert.Equal(2, Regex.Matches(run.ServerLog, "CMD_CS_Activity_TanSuo \\{\"TanSuoId\":2\\} -> CMD_SC_Activity_TanSuo\\b").Count);
                Assert.Single(Regex.Matches(run.ServerLog, "TanSuo \\{\"TanSuoId\":2\\}.*UpdateItems"));
            }
        }
    }
}
