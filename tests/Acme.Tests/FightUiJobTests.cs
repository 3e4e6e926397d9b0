using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The fight UI's side jobs as the README runs them, against example/replies.json, in the board fight of
    /// a created desk: the bubble chat (a phrase, its bubble and its history), reporting the robot from its
    /// head, and the GM page's string sent to the server.
    /// </summary>
    public class FightUiJobTests
    {
        [Fact]
        public void AChosenPhraseShowsOverTheHeadAndInTheHistory()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.EnterTheFight();
                // The static pages show once the fight's entry has played.
                run.WaitForDump("_BubbleChatPage [BubbleChatPage]", "SayLb [Text] \"再见\"");
                run.Send("click Canvas/_BubbleChatPage/OpenBtn");
                run.Send("click Canvas/_BubbleChatPage/Content/BubbleChatOptionCell(Clone)[3]");
                // Within the send's cooldown a second phrase is dropped.
                run.Send("click Canvas/_BubbleChatPage/Content/BubbleChatOptionCell(Clone)[1]");
                run.WaitForDump("SayLb [Text] \"这块地是我的了\"", "SayLb [Text] \"你好，准备开始吧\"");
                run.Send("click Canvas/_BubbleChatPage/ChatHisBtn");
                run.WaitForDump("_Lable [Text] \"<color=#ff6e65>Tester</color>：这块地是我的了\"", "_Lable [Text] \"<color=#6d9bf5>Robot</color>：你好，准备开始吧\"");
                Assert.Single(run.ServerLog.Split('\n'), line => line.Contains("CMD_CS_Lobby_SendDeskShortMsg"));
                run.WaitForRequest("CMD_CS_Lobby_SendDeskShortMsg", "这块地是我的了");
            }
        }

        [Fact]
        public void TheRobotIsReportedFromItsHead()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.EnterTheFight();
                run.Send("click Canvas/_HeadPage/HeadCell2/ReportBtn");
                run.WaitForDump("FightReportPlayerPage(Clone)", "_PlayerName [Text] \"Robot\"", "Label [Text] \"故意拖时间\"");
                run.Send("click FightReportPlayerPage(Clone)/ReportPlayer/ReportBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"请选择或填写举报理由\"");
                run.Send("click FightReportPlayerPage(Clone)/ReportPlayer/Reason3");
                run.Send("click FightReportPlayerPage(Clone)/ReportPlayer/ReportBtn");
                string page = run.WaitForDump("_ToastText(Clone) [Text] \"举报成功，感谢您的反馈\"");
                Assert.DoesNotContain("FightReportPlayerPage(Clone)", page);
                run.WaitForRequest("/Report/WriteReport?", "Reporter=Tester(p1001)", "BeReporter=Robot(r9001)", "Content=[故意拖时间]");
            }
        }

        [Fact]
        public void TheGmStringIsSentToTheServer()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.EnterTheFight();
                run.Send("type Canvas/GMPage/GmInputField additem 16777219 100");
                run.Send("click Canvas/GMPage/SendBtn");
                run.WaitForRequest("CMD_CF_Fight_GM {\"Content\":\"additem 16777219 100\"}");
            }
        }
    }
}
