using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The fight's cards, against example/replies.json: the fight's data deals Tester five action cards;
    /// 洪水卡 finds no feng-shui building to wash away (CheckUseCard refuses it, nothing is sent); 顺手牵羊 on the
    /// robot (CF_Fight_HandActionCard with its seat) steals two cards, which leaves one over the limit to drop.
    /// </summary>
    public class FightCardJobTests
    {
        const string Hand = "Canvas/_MainMenuPage/_PageRoot/_ActionCardsContentTrsf/";
        const string Pk = "BattleMainPage(Clone)/";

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

        /// <summary>
        /// An assigned 3 stops Tester on the crossroads: ChangeDirectionPage's Yes asks for the way that is not the
        /// current one (A13), and the robot's walk that follows leaves the ring there.
        /// </summary>
        [Fact]
        public void TheCrossroadsTurnsTheWay()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.EnterTheFight("_DiceBtn [Button]");
                run.Send("click " + Hand + "Card_34603028/_Btn");
                run.Send("click ShowActCardsPage(Clone)/YesBtn");
                run.WaitForDump("AskForAssignRollPage(Clone)");
                run.Send("click AskForAssignRollPage(Clone)/Dice3");
                run.WaitForDump("ChangeDirectionPage(Clone)", "SayLb [Text] \"是否改变前进方向？\"");
                run.Send("click ChangeDirectionPage(Clone)/YesBtn");
                run.WaitForRequest("CMD_CF_Fight_ChangeDirection {\"AreaLoc\":\"\",\"ToAreaLoc\":\"A13\"}");
                run.WaitForDump("<color=#6d9bf5>Robot</color>:走到东郊", "RoundLb [Text] \"2/15\"");
            }
        }

        /// <summary>
        /// A kept 6 walks Tester into the bar; a heal the server pushes there leaves the fight's commands running:
        /// the big guess then wins 法杖.
        /// </summary>
        [Fact]
        public void AHealInTheBarLetsTheGuessPlayOn()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.EnterTheFight("_DiceBtn [Button]");
                run.Send("click " + Hand + "Card_34603028/_Btn");
                run.Send("click ShowActCardsPage(Clone)/YesBtn");
                run.WaitForDump("AskForAssignRollPage(Clone)");
                run.Send("click AskForAssignRollPage(Clone)/Dice6");
                run.WaitForDump("AskForRerollPage(Clone)");
                run.Send("click AskForRerollPage(Clone)/CancelBtn");
                run.WaitForDump("BarBigOrSmallPage(Clone)");
                run.SendServer("push CMD_FC_Fight_HpChanged {\"SeatId\":1,\"PreHp\":90,\"CurHp\":100,\"MaxHp\":100}");
                run.Send("click BarBigOrSmallPage(Clone)/_BigBtn");
                run.WaitForDump("获得<color=#ffa200>法杖</color>", "BarContinuePage(Clone)");
            }
        }

        /// <summary>
        /// In the duel the feed card 飞刀 (CF_Fight_HandFCard) meets the robot's 金疮药 (BattleHandFeedCardPage); a second
        /// feed card in the round is refused and not sent. With 西市 bought, 急行卡's assigned 5 stops on the robot's 兵营:
        /// the move takes it to 西市 (CF_Fight_AnsForOp_MoveBuilding; 玄武街, which has no building, cannot be picked), and
        /// the robot's explore draws 掠夺卡, a bomb card set off at once, which takes 200 from Tester.
        /// </summary>
        [Fact]
        public void AFeedCardABuildingMovedAndABombCard()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.EnterTheFight("_DiceBtn [Button]");
                run.Send("click " + Hand + "Card_34603027/_Btn");
                run.Send("click ShowActCardsPage(Clone)/YesBtn");
                // A card chosen before the duel's first wait option comes can be used once it has come.
                run.WaitForDump("BattleMainPage(Clone)", "_Name [Text] \"飞刀\"");
                run.Send("click " + Pk + "_FriendCardContent/Card_17825793/_Btn");
                run.WaitForDump("BattleMainPage(Clone)", "_OperationRoot", "_Name [Text] \"飞刀\"");
                run.Send("click " + Pk + "_FriendCardContent/Card_17825793/_Btn");
                run.Send("click " + Pk + "_UseBtn");
                run.WaitForDump("BattleHandFeedCardPage(Clone)", "_Name [Text] \"金疮药\"");
                string healed = run.WaitForDump("<color=#6d9bf5>Robot</color>:使用了<color=#ffa200>金疮药</color>", "_OperationRoot");
                Assert.Matches("_EnemyBattleHpBar \\[BattleHpBar\\](\\n {8}.*)*\\n {8}_HpText \\[Text\\] \"100兵\"", healed);
                run.Send("click " + Pk + "_FriendCardContent/Card_17825794/_Btn");
                run.Send("click " + Pk + "_UseBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"每回合只能使用一张辅助卡\"");
                run.Send("click " + Pk + "_FriendCardContent/Card_18874369/_Btn");
                run.Send("wait 1");
                run.Send("click " + Pk + "_UseBtn");
                run.WaitForDump("赢得了决斗", "_DiceBtn [Button]");
                Assert.DoesNotContain("17825794-11", run.ServerLog);

                run.Send("click Canvas/_MainMenuPage/_PageRoot/_DiceBtn");
                run.WaitForDump("AskBuyAreaPage(Clone)");
                run.Send("click AskBuyAreaPage(Clone)/YesBtn");
                run.WaitForDump("RoundLb [Text] \"2/4\"", "_DiceBtn [Button]");
                run.Send("click " + Hand + "Card_34603028/_Btn");
                run.Send("click ShowActCardsPage(Clone)/YesBtn");
                run.WaitForDump("AskForAssignRollPage(Clone)");
                run.Send("click AskForAssignRollPage(Clone)/Dice5");
                run.WaitForDump("ChooseEnemyAreaWithBuildingPage(Clone)");
                run.Send("click Fight3DWorldMgr/_RichMap/area:A09");
                run.Send("click ChooseEnemyAreaWithBuildingPage(Clone)/YesBtn");
                run.Send("click Fight3DWorldMgr/_RichMap/area:A08");
                run.WaitForDump("AreaNameLb [Text] \"地块：朱雀街\"", "PathCostLb [Text] \"过路费：2880\"");
                run.Send("click ChooseEnemyAreaWithBuildingPage(Clone)/YesBtn");
                run.WaitForDump("ChooseSelfAreaPage(Clone)");
                run.Send("click Fight3DWorldMgr/_RichMap/area:A03");
                run.Send("click ChooseSelfAreaPage(Clone)/YesBtn");
                run.WaitForDump("_SayText [Text] \"掠夺卡：每位对手交出200金\"");
                string end = run.WaitForDump("RoundLb [Text] \"3/4\"", "MoneyLb [Text, TransitionNumber] \"1400\"");
                Assert.Matches("area:A03 \\[AreaView\\](\\n {6,}.*)*\\n {8}CampBuilding", end);
                run.WaitForRequest("CMD_CF_Fight_AnsForOp_MoveBuilding {\"AreaLoc_A\":\"A08\",\"AreaLoc_B\":\"A03\"}");
                Assert.DoesNotContain("A09", run.ServerLog);
                Assert.DoesNotContain("Exception:", run.GameLog);
            }
        }
    }
}
