using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The tutorial and settings jobs as the README runs them, against example/replies.json. The player created
    /// as Newbie is new: its first lobby entry pops the server notice, then the lobby guide (ClientCmtGuideCfg)
    /// steps through its two targets, each advanced by a click on the guide's hole, and is saved as passed;
    /// after switching the account and logging in again neither shows. The settings page keeps the music
    /// volumes in PlayerPrefs and opens the manual, tips and CD-key pages.
    /// </summary>
    public class TutorialJobTests
    {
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
                run.LogIn("Newbie");
                run.WaitForDump("ServerNoticePage(Clone)", "_Text [Text] \"新版本上线\"", "_ContentText [Text] \"新地图已开放，快去试试吧！\"");
                run.Send("click ServerNoticePage(Clone)/_ToggleContent/ServerNoticeToggleCell(Clone)[2]/_Toggle");
                run.WaitForDump("_ContentText [Text] \"新玩家登录七日，每日可领宝石。\"");
                run.Send("click ServerNoticePage(Clone)/_SetToggle");
                run.Send("click ServerNoticePage(Clone)/CloseBtn");

                run.WaitForDump("_HightLightFrame", "_Text [Text] \"点击背包，看看你获得的道具\"");
                run.Send("click Pages/DashPage(Clone)/_BagBtn");
                run.Send("click " + Hole);
                run.WaitForDump("MyItemPage(Clone)", "_Text [Text] \"点击返回，回到大厅\"");
                run.Send("wait 1");
                run.Send("click MyItemPage(Clone)/BackBtn");
                run.Send("click " + Hole);
                run.WaitForRequest("CMD_CS_RemoteStorage_SaveElem", "\"Key\":\"Guide_BagBtn\",\"Val\":\"PASSED\"");
                Assert.DoesNotContain("_Guide [Guide]", run.Dump());

                run.Send("click SettingsBtn");
                run.Send("click SystemSettingPage(Clone)/SwitchAccountBtn");
                run.WaitForDump("scene LoginScene", "mInput_LoginId");
                run.Send("click LoginBtn");
                run.WaitForDump("SelectServerPage(Clone)");
                run.Send("click SelectServerPage(Clone)/EnterBtn");
                run.WaitForDump("DashPage(Clone)", "_PlayerNameText [Text] \"Newbie\"");
                for (int i = 0; i < 100 && run.ServerLog.Split('\n').Count(l => l.Contains("/ServerMgt/GetAnnouncement")) < 2; i++)
                    Thread.Sleep(100);
                run.Send("wait 1");
                string again = run.Dump();
                Assert.DoesNotContain("ServerNoticePage", again);
                Assert.DoesNotContain("_Guide [Guide]", again);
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
                run.WaitForDump("_BGMTxt [Text] \"10\"");
                run.Send("type MusicSettingPage(Clone)/_BGMSlider 0.34");
                run.Send("type MusicSettingPage(Clone)/_SoundSlider 0.8");
                run.Send("click MusicSettingPage(Clone)/CloseBtn");
                run.Send("click SystemSettingPage(Clone)/MusicBtn");
                run.WaitForDump("_BGMTxt [Text] \"3\"", "_SoundTxt [Text] \"8\"");
                run.Send("click MusicSettingPage(Clone)/CloseBtn");

                run.Send("click SystemSettingPage(Clone)/ManualBtn");
                run.WaitForDump("ManualPage(Clone)", "_Text [Text] \"掷骰子前进，买下空地收取过路费；让对手破产，或回合结束时资产最多者获胜。\"");
                run.Send("click ManualPage(Clone)/BackBtn");
                run.Send("click SystemSettingPage(Clone)/CdKeyBtn");
                run.WaitForDump("CDKEYPage(Clone)");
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
