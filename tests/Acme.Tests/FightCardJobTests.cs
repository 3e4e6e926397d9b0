using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The fight's hand cards, against example/replies.json: the fight's data deals Tester five action cards;
    /// 洪水卡 finds no feng-shui building to wash away (CheckUseCard refuses it, nothing is sent); 顺手牵羊 on the
    /// robot (CF_Fight_HandActionCard with its seat) steals two cards, which leaves one over the limit to drop.
    /// </summary>
    public class FightCardJobTests
    {
        const string Hand = "Canvas/_MainMenuPage/_PageRoot/_ActionCardsContentTrsf/";

        [Fact]
        public void AnActionCardIsUsedOnTheRobot()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.EnterTheFight("_DiceBtn [Button]", "Card_34603047 [NormalCard]");

                run.Send("click " + Hand + "Card_34603047/_Btn");
                run.WaitForDump("CardNameLb [Text] \"洪水卡\"");
                run.Send("click ShowActCardsPage(Clone)/YesBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"没有可以摧毁的风水建筑\"");

                run.Send("click " + Hand + "Card_34603041/_Btn");
                run.Send("click ShowActCardsPage(Clone)/YesBtn");
                run.WaitForDump("SayLb [Text] \"请选择1名玩家\"", "ChoosePlayerCell_2");
                run.Send("click ChoosePlayerPage(Clone)/_Content/ChoosePlayerCell_2");
                run.WaitForDump("从<color=#6d9bf5>Robot</color>处获得", "SayLb [Text] \"手牌超过上限，请选择1张丢弃\"");
                run.WaitForRequest("CMD_CF_Fight_HandActionCard {\"CardEntityId\":\"34603041-11\",\"ArgDict\":[{\"Key\":\"SeatId\",\"Val\":\"2\"}]}");
                Assert.DoesNotContain("34603047-11", run.ServerLog);
            }
        }
    }
}
