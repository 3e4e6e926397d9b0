/*
 * Drives the game through a StartRun against the example replies file: text commands click and
 * type the UI, WaitForDump waits on texts in the UI dump and returns it, WaitForRequest waits on
 * requests in the server log, and SendServer pushes server messages. The Login helper gets three
 * tests to a lobby whose carbon list has arrived. The tower test creates its own player instead.
 * The tests cover a story stage from the session list through its fight to the ending storyboard,
 * the MoWang's sweeps and desk, the world boss's password check, and the tower's award and next
 * floor.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The PvE jobs from the lobby, against example/replies.json: the carbon list the login brings (story,
    /// practice, MoWang and TianJi tower stages), a story stage challenged through its story into the fight,
    /// whose end the server pushes (the result, reward and ending storyboard pages), the MoWang's
    /// details, sweeps, rank and desk, the world boss's data and challenge, and the TianJi tower's floors,
    /// award and challenge (as the Tower player, whose clock the heartbeat moves to the tower's week).
    /// </summary>
    public class PveJobTests
    {
        /// <summary>
        /// The same replies file ProfileJobTests reads, found from StartRun.RepoRoot.
        /// </summary>
        static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        /// <summary>Logs in as the README does and waits for the lobby with the carbon list (the practice badge).</summary>
        static StartRun Login()
        {
            var run = new StartRun(Replies);
            run.LogIn();
            // The practice badge only shows once the carbon list is in, so later clicks on the PvE
            // and PvP pages find their stages.
            run.WaitForDump("PracticeFlagImage");
            return run;
        }

        [Fact]
        public void TheStoryListLeadsThroughAStagesDetailsAndStoryIntoTheFightAndItsResult()
        {
            using (var run = Login())
            {
                run.Send("click PveBtn");
                string sessions = run.WaitForDump("CarbonSessionSelectPage(Clone)");
                // Counts each occurrence of _LockImg anywhere in the dump, so a lock image on any
                // other page would change the count of two.
                Assert.Equal(2, Regex.Matches(sessions, "_LockImg").Count);
                run.Send("click LiuBeiSession");
                // A locked session only raises the toast and opens no list, so the next click is
                // still on the session page.
                run.WaitForDump("_ToastText(Clone) [Text] \"刘备系列模式未开放，要先通关前置关卡\"");

                run.Send("click CaoCaoSession");
                string list = run.WaitForDump("CarbonSelectPage(Clone)", "_CarbonNameText [Text] \"三英战吕布\"");
                Assert.Contains("_CarbonNameText [Text] \"桃园结义\"", list);
                Assert.Contains("_PassedImage", list);
                Assert.Contains("mLbl_Progress [Text] \"0/60\"", list);

                // The grid cell is named by carbon id; 1004 is also the CarbonId the challenge
                // request must carry.
                run.Send("click _CarbonGrid/1004");
                string details = run.WaitForDump("CarbonDetailsPage_Story(Clone)", "CarbonNameText [Text] \"三英战吕布\"");
                Assert.Contains("WinConditionText [Text] \"资产达到100000\"", details);
                Assert.Contains("TeammateText [Text] \"关羽 \"", details);
                Assert.Contains("OpponentText [Text] \"吕布 \"", details);

                run.Send("click ChoosePlayerBtn");
                run.WaitForDump("ChaSelectPage(Clone)", "_NameText [Text] \"小红\"");
                run.Send("click _YesBtn");
                // The challenge carries the stage 1004 and the character 12 picked on
                // ChaSelectPage. The fight's init data request has to follow it.
                run.WaitForRequest("CMD_CS_Carbon_Challenge {\"CarbonId\":1004,\"ChaId\":12}", "CMD_SC_Lobby_GetFightInitData");

                // The story scene before the fight, skipped; then the server ends the fight, won.
                run.WaitForDump("scene FightScene", "_TipsText [Text] \"吕布拦在虎牢关前，三兄弟一同迎战。\"");
                run.Send("click EnterDoorPage(Clone)/Btn");
                run.WaitForDump("Story_1004(Clone) [StoryCtrl]", "StorySkipPage(Clone)");
                run.Send("click StorySkipPage(Clone)/SkipBtn");
                run.WaitForDump("RoundLb [Text] \"1/15\"");
                // Pushed only once round 1/15 shows, so the fight scene is up when the stage
                // update and then the fight's end arrive.
                foreach (string line in StoryWon) run.SendServer(line);
                // GoldLb counts up by a tween, which lands a frame after MoneyLb.
                string result = run.WaitForDump("FightPveResultPage(Clone)", "MoneyLb [Text] \"68000\"", "GoldLb [Text, TransitionNumber] \"300\"");
                Assert.Contains("AssetLb [Text] \"100000\"", result);
                Assert.Contains("Desc [Text] \"10回合内获胜\"", result);
                // The result page takes two clicks before the reward page is awaited.
                run.Send("click FightPveResultPage(Clone)");
                run.Send("click FightPveResultPage(Clone)");
                run.WaitForDump("FightPveRewardPage(Clone)", "_NameText [Text] \"宝石\"", "_CntText [Text] \"20\"");
                run.Send("click FightPveRewardPage(Clone)/OkBtn");
                run.WaitForDump("StoryboardPage(Clone)", "_Text [Text] \"虎牢关前，吕布败走。\"");
                // Two clicks go through the storyboard, one through the developer list, and the
                // run ends back on the dash page in CmtScene.
                run.Send("click StoryboardPage(Clone)");
                run.Send("click StoryboardPage(Clone)");
                run.Send("click DeveloperListPage(Clone)");
                run.WaitForDump("scene CmtScene", "DashPage(Clone)");
            }
        }

        /// <summary>The server's end of the story fight (the README's lines): 1004 passed with two stars, Tester's side won.</summary>
        static readonly string[] StoryWon =
        {
            "push CMD_SC_Carbon_NewCarbons {\"CarbonDataList\":[{\"CarbonId\":1004,\"Status\":\"CarbonStatus_Passed\",\"StarNum\":3,\"IsChallenged\":true}]}",
            "push CMD_SC_Lobby_FightGG {\"SeatId\":1,\"GroupId\":1,\"WinGroupId\":1,\"Pattern\":\"SoloStory\",\"GGTurnCnt\":6,\"OutToken\":\"1004\","
                + "\"ChaResultList\":[{\"GroupId\":1,\"SeatId\":1,\"Cash\":68000,\"Total\":100000},{\"GroupId\":2,\"SeatId\":2,\"Cash\":20000,\"Total\":35000}],"
                + "\"AwardDetailList\":[{\"SeatId\":1,\"Score\":30,\"AwardItems\":[{\"Tid\":16777220,\"Cnt\":300},{\"Tid\":16777217,\"Cnt\":40},{\"Tid\":16777219,\"Cnt\":20}]}]}",
        };

        [Fact]
        public void TheMoWangShowsItsRankSweepsOnceAndOpensItsDesk()
        {
            using (var run = Login())
            {
                // The MoWang is reached through the PvP page, the cooperative button and the
                // create side of the create-or-join page. Cell 5001 is the carbon id the
                // ChallengeMoWang request carries.
                run.Send("click _PvpBtn");
                run.Send("click _XieZuoBtn");
                run.Send("click XieZuoTiaoZhanCreateOrJoinPage(Clone)/CreateBtn");
                run.Send("click _CarbonGrid/5001");
                string details = run.WaitForDump("CarbonDetailsPage_MoWang(Clone)", "_SelfRankText [Text] \"我的排名：2\"");
                Assert.Contains("_HighestPlayerNameText [Text] \"最高分玩家：Rival\"", details);
                Assert.Contains("_SelfHighestScoreText [Text] \"我的最高分：3200\"", details);
                Assert.Contains("_LeftFreeSaoDangCnt [Text] \"剩余2次\"", details);

                run.Send("click _FreeSaoDangBtn");
                // One free sweep shows the received items and drops the free count from 2 to 1 on
                // the details page.
                string swept = run.WaitForDump("ReceiveItemPage(Clone)", "_CountText [Text] \"×1000\"", "_LeftFreeSaoDangCnt [Text] \"剩余1次\"");
                Assert.Contains("_CoinCntText [Text] \"51000\"", swept);
                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                // The second free sweep is refused with the used-up toast, so the test checks that
                // only one sweep goes through.
                run.Send("click _FreeSaoDangBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"今日扫荡次数已用完\"");

                run.Send("click CarbonDetailsPage_MoWang(Clone)/CreateBtn");
                run.Send("click CreateXieZuoTiaoZhanDeskPage(Clone)/CreateBtn");
                run.WaitForDump("MoWangDeskPage(Clone)", "_PlayerNameText [Text] \"牛魔王\"");
                // The desk page can appear even if the game logged an exception while building it,
                // so the log is checked as well.
                Assert.DoesNotContain("Exception:", run.GameLog);
                // No password was typed, so the request carries an empty Pwd.
                run.WaitForRequest("CMD_CS_Carbon_ChallengeMoWang {\"CarbonId\":5001,\"ChaId\":12,\"Pwd\":\"\"}");
            }
        }

        [Fact]
        public void TheWorldBossShowsItsDataAndItsChallengeRefusesABadPassword()
        {
            using (var run = Login())
            {
                run.Send("click _PvpBtn");
                run.Send("click _TimeLimitActivityBtn");
                string page = run.WaitForDump("WorldBossPage(Clone)", "mLbl_Progress [Text] \"6000/10000\"", "_Val [Text] \"2500\"");
                Assert.Contains("_MyHurt [Text] \"1200\"", page);
                Assert.Contains("_Hurt [Text] \"8000\"", page);
                Assert.Contains("_NameText [Text] \"Newcomer\"", page);

                run.Send("click _AtkBtn");
                run.WaitForDump("CarbonDetailsPage_WorldBoss(Clone)", "CarbonNameText [Text] \"年兽来袭\"");
                run.Send("click CarbonDetailsPage_WorldBoss(Clone)/CreateBtn");
                // The password abc is not four digits, so creating the desk is refused with a
                // toast and WorldBossPage stays in the dump, ready for the next attack click.
                run.Send("type CreateXieZuoTiaoZhanDeskPage(Clone)/PassWordInputField abc");
                run.Send("click CreateXieZuoTiaoZhanDeskPage(Clone)/CreateBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"房间密码须为4位数字\"", "WorldBossPage(Clone)");

                run.Send("click _AtkBtn");
                run.Send("click CarbonDetailsPage_WorldBoss(Clone)/CreateBtn");
                run.Send("click CreateXieZuoTiaoZhanDeskPage(Clone)/CreateBtn");
                // Without a password the desk opens; the world boss uses MoWangDeskPage too, with
                // the boss's name in the player slot.
                run.WaitForDump("MoWangDeskPage(Clone)", "_PlayerNameText [Text] \"年兽\"");
                Assert.DoesNotContain("Exception:", run.GameLog);
            }
        }

        [Fact]
        public void TheTianJiTowerGivesItsAwardOnceAndChallengesTheNextFloor()
        {
            // Login is not used: this test needs a new player created under the nickname Tower, so
            // it goes through the login, server and create pages itself.
            using (var run = new StartRun(Replies))
            {
                // The server's player data names the Tower player Tester too: the README's login, the player created as Tower.
                run.WaitForDump("mInput_LoginId");
                run.Send("type mInput_LoginId tester");
                run.Send("type mInput_Password secret");
                run.Send("click LoginBtn");
                run.WaitForDump("SelectServerPage(Clone)", "NameLb [Text] \"Example server\"");
                run.Send("click EnterBtn");
                run.WaitForDump("CreatePlayerPage(Clone)");
                run.Send("type mInput_NickName Tower");
                run.Send("click CreateBtn");
                run.WaitForDump("DashPage(Clone)", "PracticeFlagImage");
                // The Tower player's clock moves on at the first heartbeat after the player is created.
                DateTime until = DateTime.UtcNow.AddSeconds(30);
                // Only a GetServerTime request after the CreatePlayer request counts, because the
                // search starts at CreatePlayer's position. CreatePlayer must already be in the
                // server log, since a start index of -1 would throw. The log is polled every 200
                // ms for at most 30 s.
                while (run.ServerLog.IndexOf("CMD_CS_Misc_GetServerTime", run.ServerLog.IndexOf("CMD_CS_Player_CreatePlayer")) < 0)
                {
                    Assert.True(DateTime.UtcNow < until, "no heartbeat after the player was created");
                    Thread.Sleep(200);
                }
                run.Send("click _PvpBtn");
                run.Send("click _TimeLimitActivityBtn");
                // With the clock moved, the time-limited button opens the tower's reward page on
                // the second floor.
                string tower = run.WaitForDump("TianJiTowerRewardPage(Clone)", "_CarbonNameText [Text] \"天玑塔·二层\"");
                Assert.Contains("_Text [Text] \"3\"", tower);
                Assert.Contains("_CntText [Text] \"20\"", tower);

                run.Send("click TianJiTowerRewardPage(Clone)/OkBtn");
                // Picking up the award raises the money count to 120, and the pickup request names
                // carbon 6001.
                run.WaitForDump("_MoneyCntText [Text] \"120\"");
                run.WaitForRequest("CMD_CS_Carbon_PickupAwardsOfTianJiTa {\"CarbonId\":6001}");
                // The test leaves for the home page and comes back, so the reward page is built
                // again before the second pickup is refused.
                run.Send("click HomeBtn");
                run.Send("click _PvpBtn");
                run.Send("click _TimeLimitActivityBtn");
                run.WaitForDump("TianJiTowerRewardPage(Clone)");
                run.Send("click TianJiTowerRewardPage(Clone)/OkBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"该层奖励已领取\"");

                run.Send("click _ChallengeBtn");
                // The challenge goes to carbon 6002, the floor after the awarded 6001, and leads
                // into the fight scene.
                run.WaitForRequest("CMD_CS_Carbon_ChallengeTianJiTa {\"CarbonId\":6002}");
                run.WaitForDump("scene FightScene");
            }
        }
    }
}
