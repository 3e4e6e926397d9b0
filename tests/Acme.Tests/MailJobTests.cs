using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The mail jobs from the lobby's mail button, against example/replies.json: the player's four mails
    /// come with the login (one templated system mail with coins and gems, a friend's mail, a system mail
    /// with stamina, a read GM mail); they are listed, read, their attachments taken one by one and all
    /// at once, the read ones deleted, and a reply written to the friend, sent, then refused while empty.
    /// </summary>
    public class MailJobTests
    {
        const string Item = "MailItem(Clone)/";

        /// <summary>Logs in as the README does and opens the mail page.</summary>
        static StartRun OpenMailPage()
        {
            var run = new StartRun(Path.Combine(StartRun.RepoRoot, "example", "replies.json"));
            run.LogIn();
            run.WaitForDump("DashPage(Clone)", "RedPoint [RedPoint_UnReadMail]");
            run.Send("click MailBtn");
            return run;
        }

        static int Count(string dump, string text)
        {
            return Regex.Matches(dump, Regex.Escape(text)).Count;
        }

        [Fact]
        public void TheListShowsTheMailsAndOpeningOneMarksItRead()
        {
            using (var run = OpenMailPage())
            {
                string list = run.WaitForDump("MailPage(Clone)", "_TitleText [Text] \"来自Alice的邮件\"");
                Assert.Equal(4, Count(list, "MailItem(Clone)"));
                Assert.Equal(3, Count(list, "_UnreadSign"));
                // The template's default sender and its content filled with the mail's arguments, cut after 15 characters.
                Assert.Contains("_TitleText [Text] \"来自系统的邮件\"", list);
                Assert.Contains("_ContentText [Text] \"Tester，欢迎来到大富翁！...\\n金币,宝石\"", list);
                Assert.Contains("_TitleText [Text] \"来自GM的邮件\"", list);

                run.Send("click " + Item + "OpenBtn");
                string read = run.WaitForDump("MailDetailsPage(Clone)", "TitleTxt [Text] \"欢迎来到大富翁\"");
                Assert.Contains("ContentTxt [Text] \"Tester，欢迎来到大富翁！送上1000金币，祝您游戏愉快。\"", read);
                Assert.Equal(2, Count(read, "_UnreadSign"));
                run.WaitForRequest("CMD_CS_Mail_Readed {\"MailId\":\"m1001\"}");
            }
        }

        [Fact]
        public void TakingAttachmentsChangesTheItemsAndMoney()
        {
            using (var run = OpenMailPage())
            {
                run.WaitForDump("MailPage(Clone)");
                run.Send("click " + Item + "OpenBtn");
                run.WaitForDump("ExtractBtnTxt [Text] \"领取\"");
                run.Send("click ExtractBtn");
                string one = run.WaitForDump("ReceiveItemPage(Clone)", "_CoinCntText [Text] \"51000\"");
                Assert.Contains("_MoneyCntText [Text] \"110\"", one);
                Assert.Contains("_CountText [Text] \"×1000\"", one);
                Assert.DoesNotContain("MailDetailsPage(Clone)", one);
                run.WaitForRequest("CMD_CS_Mail_ExtractAttachment {\"MailId\":\"m1001\"}");

                run.Send("click OkBtn");
                run.Send("click ExtractAllBtn");
                string all = run.WaitForDump("ReceiveItemPage(Clone)", "_NameText [Text] \"体力\"");
                Assert.Contains("_CountText [Text] \"×5\"", all);
                Assert.DoesNotContain("_CountText [Text] \"×1000\"", all);
                Assert.Equal(1, Count(all, "_UnreadSign"));
                run.WaitForRequest("CMD_CS_Mail_ExtractAll");
            }
        }

        [Fact]
        public void DeletingReadMailsRemovesThem()
        {
            using (var run = OpenMailPage())
            {
                run.WaitForDump("MailPage(Clone)", "来自GM的邮件");
                run.Send("click RemoveGarbageMailsBtn");
                run.WaitForRequest("CMD_CS_Mail_RemoveGarbageMails");
                // The reply follows the request's log line: dumps until the list has changed.
                string left = run.Dump();
                for (int i = 0; i < 100 && left.Contains("来自GM的邮件"); i++) left = run.Dump();
                Assert.Equal(3, Count(left, "MailItem(Clone)"));
                Assert.DoesNotContain("来自GM的邮件", left);
            }
        }

        [Fact]
        public void WritingToTheFriendIsSentThenRefusedEmpty()
        {
            using (var run = OpenMailPage())
            {
                run.WaitForDump("MailPage(Clone)", "_ReplyBtn");
                run.Send("click " + Item + "_ReplyBtn");
                run.WaitForDump("WriteMailPage(Clone)");
                run.Send("type ContentInputField 好的，晚上见");
                run.Send("click SendBtn");
                string sent = run.WaitForDump("_ToastText(Clone) [Text] \"发送成功\"");
                Assert.DoesNotContain("WriteMailPage(Clone)", sent);
                run.WaitForRequest("CMD_CS_Mail_SendMail {\"ToPlayerId\":\"p2002\",\"Title\":\"\",\"Content\":\"好的，晚上见\"}");

                // The write page closes after each send: the second try opens it again.
                run.Send("click " + Item + "_ReplyBtn");
                run.WaitForDump("WriteMailPage(Clone)");
                run.Send("click SendBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"收件人或内容不能为空\"");
            }
        }
    }
}
