using System.IO;
using System.Threading;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The login jobs beyond the password login, each from the start against the stand-in servers
    /// answering from example/replies.json: a register that the replies refuse first and accept
    /// next, and the lobby's reconnect after the stand-in drops the game connection.
    /// </summary>
    public class LoginJobsTests
    {
        const string LoginPage = "UgLoginPage(Clone)/mArea_SelfLogin/";

        static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        [Fact]
        public void RegisterIsRefusedThenFillsInTheLogin()
        {
            using (var run = new StartRun(Replies))
            {
                run.WaitForDump("scene LoginScene", "RegisterBtn");
                run.Send("click " + LoginPage + "RegisterBtn");
                run.WaitForDump("UgRegisterPage(Clone)");
                run.Send("click UgRegisterPage(Clone)/RegisterBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"注册失败\"", "UgRegisterPage(Clone)");

                run.Send("type UgRegisterPage(Clone)/mInput_LoginId newbie");
                run.Send("type UgRegisterPage(Clone)/mInput_Password pass1");
                run.Send("click UgRegisterPage(Clone)/RegisterBtn");
                // The stand-in returns the registered id and password; the login page fills them in.
                string back = run.WaitForDump("_ToastText(Clone) [Text] \"注册成功\"", "UgLoginPage(Clone)");
                Assert.Contains("mInput_LoginId [InputField] \"newbie\"", back);
                Assert.Contains("mInput_Password [InputField] \"pass1\"", back);
                Assert.DoesNotContain("UgRegisterPage(Clone)", back);
            }
        }

        [Fact]
        public void DroppedConnectionShowsTheReconnectPageWhoseRetryReturnsToTheLobby()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();

                run.SendServer("drop");
                run.WaitForDump("DashPage(Clone)", "ReconnectionPage(Clone)", "ConnectBtn");
                run.Send("click ReconnectionPage(Clone)/ConnectObj/ConnectBtn");

                // The retry selects the player again on a new connection; its data reloads the lobby,
                // which has no reconnect page.
                string lobby = run.Dump();
                for (int i = 0; i < 300 && lobby.Contains("ReconnectionPage(Clone)"); i++)
                {
                    Thread.Sleep(200);
                    lobby = run.Dump();
                }
                Assert.DoesNotContain("ReconnectionPage(Clone)", lobby);
                Assert.Contains("DashPage(Clone)", lobby);
                Assert.Contains("_PlayerNameText [Text] \"Tester\"", lobby);
                Assert.Contains("_CoinCntText [Text] \"50000\"", lobby);
            }
        }
    }
}
