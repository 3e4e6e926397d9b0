using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The activity jobs as the README's Jobs section gives them, against the stand-in servers answering from
    /// example/replies.json: the check-ins that pop up on entering the lobby, quests and achievements, the
    /// wheel and JuBaoPen, the activity page's invites, the CD-key, the nine-grid quests and the rank list.
    /// </summary>
    public class ActivityJobTests
    {
        /// <summary>
        /// Prefix of the daily quest rows. Tests append an item name with its index and a button,
        /// as in QuestItem(Clone)[1]/_ReceiveBtn.
        /// </summary>
        const string DayList = "QuestPage(Clone)/_TabPageRoot/DayList/_Content/";

        static string Replies
        {
            // Built from the repository root rather than the working directory, so the tests find
            // the file wherever the runner starts them.
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        [Fact]
        public void CheckinsPopUpInTurnAndADayIsCheckedInOnce()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                // The next entry (the reconnect) is the stand-in's next answer: today is not checked in yet.
                run.SendServer("drop");
                run.WaitForDump("ReconnectionPage(Clone)", "ConnectBtn");
                run.Send("click ReconnectionPage(Clone)/ConnectObj/ConnectBtn");
                // After reconnecting, the three check-in pages come up one after another:
                // NianShou, then NewPlayer, then Daily. Each must be closed by its ReceiveBtn
                // before the next is awaited.
                run.WaitForDump("CheckinPage_NianShou(Clone)", "_DayCountText [Text] \"第1天\"");
                run.Send("click CheckinPage_NianShou(Clone)/ReceiveBtn");
                // Day 1 of the new-player check-ins is prized (the toast lasts two seconds); day 2 is today's.
                run.WaitForDump("_ToastText(Clone) [Text] \"签到成功\"");
                run.WaitForDump("CheckinPage_NewPlayer(Clone)", "_DayCountText [Text] \"第二天\"");
                run.Send("click CheckinPage_NewPlayer(Clone)/ReceiveBtn");
                // Eight daily check-ins done: the second week shows, day 9 is today's.
                run.WaitForDump("DailyCheckinPage(Clone)", "Toggle2 [Toggle] \"on\"", "_DayCountText [Text] \"第9天\"");
                // The second click gives no second request. The final assert counts exactly two
                // check-ins, and the settings-page click below accounts for the other.
                run.Send("click DailyCheckinPage(Clone)/ReceiveBtn");
                run.Send("click DailyCheckinPage(Clone)/ReceiveBtn");
                run.WaitForRequest("CMD_CS_Activity_Checkin {}");
                run.Send("wait 2");   // the page closes after its animation

                // The settings page's check-in: today is done, the server refuses another.
                run.Send("click SettingsBtn");
                run.Send("click SystemSettingPage(Clone)/DailyCheckinBtn");
                run.WaitForDump("DailyCheckinPage(Clone)", "_DayCountText [Text] \"第9天\"");
                run.Send("click DailyCheckinPage(Clone)/ReceiveBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"今天已经签到过了\"");

                string log = run.ServerLog;
                Assert.Contains("CMD_CS_Activity_Checkin_NianShou {}", log);
                Assert.Contains("CMD_CS_Activity_PrizeAchiev {\"AcheivId\":1010002}", log);
                // The braces are escaped because Regex reads { as the start of a quantifier.
                Assert.Equal(2, Regex.Matches(log, "CMD_CS_Activity_Checkin \\{\\}").Count);
            }
        }

        [Fact]
        public void AQuestIsFinishedAndAnotherRefreshed()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click QuestBtn");
                // The returned dump is the one that held both titles, so the progress of 对战三局 is
                // read from that same frame.
                string day = run.WaitForDump("_TitleText [Text] \"每日登录\"", "_TitleText [Text] \"对战三局\"");
                Assert.Contains("_ProgressText [Text] \"1/3\"", day);
                run.Send("click " + DayList + "QuestItem(Clone)[1]/_ReceiveBtn");
                string received = run.WaitForDump("ReceiveItemPage(Clone)", "_CountText [Text] \"×200\"");
                // Once its prize is received, the login quest is gone from the list.
                Assert.DoesNotContain("每日登录", received);
                run.Send("click ReceiveItemPage(Clone)/OkBtn");

                // The one free refresh replaces 对战三局 and is used up.
                run.Send("click " + DayList + "QuestItem(Clone)[1]/_ChangeBtn");
                string refreshed = run.WaitForDump("_TitleText [Text] \"赠送体力\"");
                Assert.DoesNotContain("对战三局", refreshed);
                // With the free refresh used, no quest row shows a _ChangeBtn any more.
                Assert.DoesNotContain("_ChangeBtn", refreshed);

                run.Send("click QuestPage(Clone)/_TabGroup/Quest_NianShou");
                // The fragment stops before the closing quote, so any remaining time matches.
                // Bracketed names list all components on the object, here a Text and a
                // CountDownScript.
                run.WaitForDump("_TitleText [Text] \"驱赶年兽\"", "_Time [Text, CountDownScript] \"距离结束：");
                Assert.Contains("CMD_CS_Activity_FinishQuest {\"QuestTag\":\"DAY\",\"QuestId\":1}", run.ServerLog);
                Assert.Contains("CMD_CS_Activity_RefreshQuest {\"QuestTag\":\"DAY\",\"QuestId\":2}", run.ServerLog);
            }
        }

        [Fact]
        public void AnAchievementIsPrizedAndItsGroupMovesOn()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click QuestBtn");
                run.Send("click QuestPage(Clone)/_TabGroup/Quest_Achievement");
                // 初来乍到 is already received and its group's next achievement, 常来常往, is not shown
                // yet.
                string list = run.WaitForDump("_TitleText [Text] \"初来乍到\"", "_ProgressText [Text] \"0/10\"", "_ReceiveText [Text] \"已领取\"");
                Assert.DoesNotContain("常来常往", list);
                run.Send("click QuestPage(Clone)/_TabPageRoot/AchievementList/_Content/AchievementItem(Clone)[1]/_ReceiveBtn");
                // Prizing the first row shows the reward and puts 常来常往 in its place with progress
                // 1/3.
                run.WaitForDump("ReceiveItemPage(Clone)", "_CountText [Text] \"×500\"", "_TitleText [Text] \"常来常往\"", "_ProgressText [Text] \"1/3\"");
                Assert.Contains("CMD_CS_Activity_PrizeAchiev {\"AcheivId\":2010001}", run.ServerLog);
            }
        }

        [Fact]
        public void TheWheelSpinsFreeThenForCoinsAndJuBaoPenGivesItsAwardsOnce()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click MiscGame/OpenBtn");
                run.Send("click MiscGame/_Root/WheelBtn");
                // The C# string "\\n" is a backslash followed by n, which is how the dump writes a
                // line break inside a text.
                run.WaitForDump("mCost [Text] \"免费\"", "mTxt [Text] \"Champion在幸运转盘中获得了金币×1000\\nRival在幸运转盘中获得了宝石×20\"");
                run.Send("click ActivPage_Wheel(Clone)/StartBtn");
                // After the free spin the cost shows 2000 coins.
                run.WaitForDump("ReceiveItemPage(Clone)", "_NameText [Text] \"行动卡包\"", "mCost [Text] \"2000\"");
                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                run.Send("click ActivPage_Wheel(Clone)/BackBtn");

                run.Send("click MiscGame/OpenBtn");
                run.Send("click MiscGame/_Root/JuBaoPenBtn");
                run.WaitForDump("ActivPage_JuBaoPen(Clone)", "_CountDown [Text, CountDownScript] \"下次领取：", "_CntText [Text] \"100\"");
                run.Send("click ActivPage_JuBaoPen(Clone)/PickUpBtn");
                run.WaitForDump("ReceiveItemPage(Clone)", "_CountText [Text] \"×100\"", "_CountText [Text] \"×1\"");
                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                // The second pick-up still reaches the server, which refuses it. That is why the
                // log holds two PickAward requests while only one reward page appeared.
                run.Send("click ActivPage_JuBaoPen(Clone)/PickUpBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"暂无可领取的奖励\"");
                Assert.Equal(2, Regex.Matches(run.ServerLog, "CMD_CS_JuBaoPen_PickAward \\{\"Id\":0\\}").Count);
            }
        }

        [Fact]
        public void TheActivityWindowOpensTheInvitesWhereABoxIsPickedAndACodeUsed()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click ActivityWindow/_PageScroller/Content/ActivityTab_InviteCode");
                // The player's own code shows in a read-out InputField; invited and empty slots
                // show as rows.
                string invites = run.WaitForDump("mMyCode [InputField] \"TESTER1001\"", "playerName [Text] \"Rival\"", "playerName [Text] \"未邀请玩家\"");
                // The page lists only the activity tabs the replies enable: DoubleCoin appears and
                // DoubleExp does not.
                Assert.Contains("ActivityTab_DoubleCoin [TabButtonScript, Button]", invites);
                Assert.DoesNotContain("ActivityTab_DoubleExp", invites);
                run.Send("click ActivityPage(Clone)/_TabPageRoot/InviteCode/_Content/ActivityInvitePlayer(Clone)[1]");
                run.WaitForDump("ReceiveItemPage(Clone)", "_CountText [Text] \"×10\"");
                run.Send("click ReceiveItemPage(Clone)/OkBtn");

                run.Send("click ActivityPage(Clone)/_TabPageRoot/InviteCode/_InputBtn");
                // "type" sets the field's text as a user would; the server refuses WRONG and
                // accepts RIVAL2002 below.
                run.Send("type InviteCodeInputPage(Clone)/_Input WRONG");
                run.Send("click InviteCodeInputPage(Clone)/OkBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"邀请码无效\"");
                run.Send("click ActivityPage(Clone)/_TabPageRoot/InviteCode/_InputBtn");
                run.Send("type InviteCodeInputPage(Clone)/_Input RIVAL2002");
                run.Send("click InviteCodeInputPage(Clone)/OkBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"奖励已通过邮件发送至邮箱\"");
                // The box picked at row [1] is sent as BoxIndex 1 of player p2002.
                Assert.Contains("CMD_CS_InvitePlayer_PickAward {\"TarPlayerId\":\"p2002\",\"BoxIndex\":1}", run.ServerLog);
            }
        }

        [Fact]
        public void ACdKeyIsRefusedThenAccepted()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click SettingsBtn");
                run.Send("click SystemSettingPage(Clone)/CdKeyBtn");
                // This first OkBtn click happens with the field still empty.
                run.Send("click CDKEYPage(Clone)/OkBtn");
                run.Send("type CDKEYPage(Clone)/_InputField WRONGKEY");
                run.Send("click CDKEYPage(Clone)/OkBtn");
                // After a refusal the page stays open, so the key is retyped into the same field.
                run.WaitForDump("_ToastText(Clone) [Text] \"兑换码无效或已被使用\"", "CDKEYPage(Clone)");
                run.Send("type CDKEYPage(Clone)/_InputField ACME2025");
                run.Send("click CDKEYPage(Clone)/OkBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"操作成功\"");
                // The empty key sent nothing.
                Assert.Equal(2, Regex.Matches(run.ServerLog, "CMD_CS_Activity_UseCDKey").Count);
            }
        }

        [Fact]
        public void ANineGridQuestIsReceived()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click Grid9Root/_Grid9Btn");
                string grid = run.WaitForDump("_Desc [Text] \"完成1局对战\"", "_LastQuestDesc [Text] \"完成以上九个任务\"", "_PageFooterText [Text] \"第1/1页\"");
                // One page of the nine-grid holds nine cells, matching the footer's 第1/1页.
                Assert.Equal(9, Regex.Matches(grid, "Grid9Cell\\(Clone\\)").Count);
                // Cell [2] holds quest 102, as the GRID9 request in the log shows.
                run.Send("click Grid9Page(Clone)/_Filp/Scroll/Content/Grid9ScrollCell(Clone)/_Content/Grid9Cell(Clone)[2]/_ReceiveBtn");
                run.WaitForDump("ReceiveItemPage(Clone)", "_CountText [Text] \"×200\"");
                Assert.Contains("CMD_CS_Activity_FinishQuest {\"QuestTag\":\"GRID9\",\"QuestId\":102}", run.ServerLog);
            }
        }

        [Fact]
        public void TheRankListShowsItsRowsInOrder()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click _PvpBtn");
                run.Send("click CreateOrJoinPage(Clone)/_MatchingBtn");
                run.Send("click SingleOrTeamPage(Clone)/Rank_FreedomBtn");
                string rank = run.WaitForDump("_Title [Text] \"个人模式排行榜\"", "_MyRank [Text] \"3\"", "_MyAcc [Text] \"150\"");
                // [\s\S]* spans line breaks, so this checks that Champion, Rival and Tester come
                // in that order anywhere in the dump.
                Assert.Matches("_Name \\[Text\\] \"Champion\"[\\s\\S]*_Name \\[Text\\] \"Rival\"[\\s\\S]*_Name \\[Text\\] \"Tester\"", rank);
                Assert.Contains("CMD_CS_Rank_GetRankList {\"RankType\":\"AccPoint_Freedom\"}", run.ServerLog);
            }
        }
    }
}
