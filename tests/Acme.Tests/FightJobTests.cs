using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The board fight from the desk's Ready, against example/replies.json: the fight's data seats Tester
    /// (3000 cash) and a robot; the dice roll walks Tester to 西市, whose price the buy page asks; Yes buys it
    /// (CF_Fight_BuyBuildingArea): the money and the area's value change as the server pushes, and the
    /// robot's pushed turn leads to turn 2 of the max turns pushed (4).
    /// </summary>
    public class FightJobTests
    {
        const string Tester = "Canvas/_HeadPage/HeadCell1";

        [Fact]
        public void ATurnBuysAnArea()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                string board = run.EnterTheFight("_DiceBtn [Button]");
                Assert.Contains("area:A12 [AreaView", board);
                Assert.Contains("NameLb [Text] \"Robot\"", board);
                run.Send("click Canvas/_MainMenuPage/_PageRoot/_DiceBtn");
                run.WaitForDump("走到西市", "SayLb [Text] \"是否花费1400买下这块地？\"");
                run.Send("click AskBuyAreaPage(Clone)/YesBtn");

                string bought = run.WaitForDump("<color=#ff6e65>Tester</color>:买下西市", "RoundLb [Text] \"2/4\"");
                Assert.Contains("MoneyLb [Text, TransitionNumber] \"1600\"", bought);
                Assert.Contains("<color=#6d9bf5>Robot</color>:买下南门", bought);
                run.WaitForRequest("CMD_CF_Fight_BuyBuildingArea {\"IsBuyOrNot\":true}");
                run.Send("click " + Tester);
                run.WaitForDump("AreaLb [Text, TransitionNumber] \"1400\"");
            }
        }
    }
}
