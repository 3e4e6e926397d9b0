/*
 * Three tutorial and settings tests each start a fresh game against example/replies.json and log
 * in, two of them as Newbie with popUpsWait set so login returns while the notice still waits for
 * clicks. The tests click the guide's pass-through holes and screen buttons step by step, waiting
 * on a dump for each step's tip text before the next click. They check the server log for the
 * saves that mark a guide passed or a guide type chosen. After switching accounts, the first test
 * makes sure the notice was fetched again before checking that neither the notice nor the guide
 * shows.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The tutorial and settings jobs as the README runs them, against example/replies.json. The player created
    /// as Newbie is new: its first lobby entry pops the server notice, then the lobby guide (ClientCmtGuideCfg)
    /// steps through its two targets, each advanced by a click on the guide's hole, and is saved as passed;
    /// after switching the account and logging in again neither shows. Its first story stage (1001) asks for the
    /// guide type, then shows the fight guide's steps (ClientFightGuideCfg), each advanced by its hole or screen
    /// button. The settings page keeps the music
    /// volumes in PlayerPrefs and opens the manual, tips and CD-key pages.
    /// </summary>
    public class TutorialJobTests
    {
        /// <summary>
        /// Pass-through area of the lobby guide's focus mask; a click on it advances the lobby
        /// guide one step.
        /// </summary>
        const string Hole = "_CmtGuide/_Guide/_FocusMask/_PassRaycast";

        static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        [Fact]
        public void ANewPlayerReadsTheNoticeAndIsGuidedOnce()
        {
            using (var run = new StartRun(Replies))
            {
                // popUpsWait true: LogIn must not wait for PopFinish, because the notice stays
                // open until the clicks below.
                run.LogIn("Newbie", true);
                run.WaitForDump("ServerNoticePage(Clone)", "_Text [Text] \"新版本上线\"", "_ContentText [Text] \"新地图已开放，快去试试吧！\"");
                // Picks the second notice cell, whose text the next dump must show in place of the
                // first.
                run.Send("click ServerNoticePage(Clone)/_ToggleContent/ServerNoticeToggleCell(Clone)[2]/_Toggle");
                run.WaitForDump("_ContentText [Text] \"新玩家登录七日，每日可领宝石。\"");
                run.Send("click ServerNoticePage(Clone)/_SetToggle");
                run.Send("click ServerNoticePage(Clone)/CloseBtn");

                run.WaitForDump("_HightLightFrame", "_Text [Text] \"点击背包，看看你获得的道具\"");
                // The target is clicked, then the hole, which moves the guide to its second step
                // on the item page.
                run.Send("click Pages/DashPage(Clone)/_BagBtn");
                run.Send("click " + Hole);
                run.WaitForDump("MyItemPage(Clone)", "_Text [Text] \"点击返回，回到大厅\"");
                run.Send("wait 1");
                run.Send("click MyItemPage(Clone)/BackBtn");
                run.Send("click " + Hole);
                // After the second target the guide is saved remotely under Guide_BagBtn as
                // PASSED.
                run.WaitForRequest("CMD_CS_RemoteStorage_SaveElem", "\"Key\":\"Guide_BagBtn\",\"Val\":\"PASSED\"");
                Assert.DoesNotContain("_Guide [Guide]", run.Dump());

                run.Send("click SettingsBtn");
                run.Send("click SystemSettingPage(Clone)/SwitchAccountBtn");
                run.WaitForDump("scene LoginScene", "mInput_LoginId");
                run.Send("click LoginBtn");
                run.WaitForDump("SelectServerPage(Clone)");
                run.Send("click SelectServerPage(Clone)/EnterBtn");
                run.WaitForDump("DashPage(Clone)", "_PlayerNameText [Text] \"Newbie\"");
                // Polls up to 100 × 100 ms = 10 s for the second GetAnnouncement request, so the
                // checks below are made only after this entry's notice had its chance to show.
                for (int i = 0; i < 100 && run.ServerLog.Split('\n').Count(l => l.Contains("/ServerMgt/GetAnnouncement")) < 2; i++)
                    Thread.Sleep(100);
                run.Send("wait 1");
                string again = run.Dump();
                Assert.DoesNotContain("ServerNoticePage", again);
                Assert.DoesNotContain("_Guide [Guide]", again);
            }
        }

        [Fact]
        public void ANewPlayersFirstStageAsksForTheGuideAndStepsThroughIt()
        {
            const string Guide = "_FightNewGuide/_Guide/";
            using (var run = new StartRun(Replies))
            {
                run.LogIn("Newbie", true);
                run.WaitForDump("ServerNoticePage(Clone)");
                run.Send("click ServerNoticePage(Clone)/CloseBtn");
                run.Send("click PveBtn");
                run.WaitForDump("CarbonSessionSelectPage(Clone)");
                run.Send("click CaoCaoSession");
                run.WaitForDump("_CarbonNameText [Text] \"桃园结义\"");
                run.Send("click _CarbonGrid/1001");
                run.WaitForDump("CarbonDetailsPage_Story(Clone)");
                run.Send("click ChoosePlayerBtn");
                run.WaitForDump("ChaSelectPage(Clone)", "_NameText [Text] \"小红\"");
                run.Send("click _YesBtn");
                run.WaitForRequest("CMD_CS_Carbon_Challenge {\"CarbonId\":1001,\"ChaId\":12}");
                run.WaitForDump("scene FightScene", "EnterDoorPage(Clone)");
                run.Send("click EnterDoorPage(Clone)/Btn");

                // Yes before a choice sends nothing; the first guide type starts the stage's guide.
                run.WaitForDump("GuideTypeSelectPage(Clone)", "_YesBtn");
                // Sent before any toggle is on; the Assert.Single below proves this press saved
                // nothing.
                run.Send("click GuideTypeSelectPage(Clone)/_YesBtn");
                run.Send("click GuideTypeSelectPage(Clone)/Toggles/1");
                run.Send("click GuideTypeSelectPage(Clone)/_YesBtn");
                run.WaitForRequest("CMD_CS_RemoteStorage_SaveElem", "\"Key\":\"GridType\",\"Val\":\"1\"");
                // Exactly one GridType save, from the press that followed the choice.
                Assert.Single(Regex.Matches(run.ServerLog, "\"Key\":\"GridType\""));

                // The guide's first step is a circle guide around a highlighted frame; its
                // pass-through area advances it.
                run.WaitForDump("_CircleGuide", "_HightLightFrame", "_TipsText [Text] \"这是你的头像，现金和兵力都显示在这里\"");
                run.Send("click " + Guide + "_CircleGuide/_focusMask/_PassRaycast");
                run.WaitForDump("_ScreenBtn", "_TipsText [Text] \"让对手张飞破产，你就赢了\"");
                run.Send("click " + Guide + "_RectangleGuide/_ScreenBtn");
                run.WaitForDump("_TipsText [Text] \"点击骰子，开始前进\"");
                run.Send("click " + Guide + "_RectangleGuide/_focusMask/_PassRaycast");
                // The servers must have logged a request holding this text before the guide is
                // checked as gone.
                run.WaitForRequest("zdyd_5_1001_开局_3");
                Assert.DoesNotContain("[GuideManager]", run.Dump());
            }
        }

        [Fact]
        public void SettingsKeepTheMusicAndOpenTheManualTipsAndCdKeyPages()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click SettingsBtn");
                run.Send("click SystemSettingPage(Clone)/MusicBtn");
                // The music volume starts at 10; the page shows a slider value times ten, so 0.34
                // shows 3 and 0.8 shows 8.
                run.WaitForDump("_BGMTxt [Text] \"10\"");
                run.Send("type MusicSettingPage(Clone)/_BGMSlider 0.34");
                run.Send("type MusicSettingPage(Clone)/_SoundSlider 0.8");
                run.Send("click MusicSettingPage(Clone)/CloseBtn");
                run.Send("click SystemSettingPage(Clone)/MusicBtn");
                // Reopening the page reads back the kept values: 3 and 8.
                run.WaitForDump("_BGMTxt [Text] \"3\"", "_SoundTxt [Text] \"8\"");
                run.Send("click MusicSettingPage(Clone)/CloseBtn");

                run.Send("click SystemSettingPage(Clone)/ManualBtn");
                run.WaitForDump("ManualPage(Clone)", "_Text [Text] \"掷骰子前进，买下空地收取过路费；让对手破产，或回合结束时资产最多者获胜。\"");
                run.Send("click ManualPage(Clone)/BackBtn");
                run.Send("click SystemSettingPage(Clone)/CdKeyBtn");
                run.WaitForDump("CDKEYPage(Clone)");
                // Ok on the CD-key page with nothing typed; the last assert checks it sent no use
                // request.
                run.Send("click CDKEYPage(Clone)/OkBtn");
                run.Send("click CDKEYPage(Clone)/CloseBtn");
                run.Send("click SystemSettingPage(Clone)/TipsBtn");
                run.WaitForDump("TipsPage(Clone)", "_TipsText [Text] \"经过起点可以领取工资。\"", "_TipsText [Text] \"同一组的地块全部买下后，过路费会翻倍。\"");
                run.Send("click TipsPage(Clone)/BackBtn");
                run.WaitForDump("DashPage(Clone)");
                Assert.DoesNotContain("CMD_CS_Activity_UseCDKey", run.ServerLog);
            }
        }
    }
}
