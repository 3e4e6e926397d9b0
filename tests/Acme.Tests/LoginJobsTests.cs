using System.IO;
using System.Threading;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The login jobs beyond the password login, each from the start against the stand-in servers
    /// answering from example/replies.json: a register that the replies accept and refuse with
    /// empty fields, and the lobby's reconnect after the stand-in drops the game connection.
    /// </summary>
    public class LoginJobsTests
    {
        const string LoginPage = "UgLoginPage(Clone)/mArea_SelfLogin/";

        static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        [Fact]
        public void RegisterFillsInTheLoginAndRefusesEmptyFields()
        {
            using (var run = new StartRun(Replies))
            {
                run.WaitForDump("scene LoginScene", "RegisterBtn");
                run.Send("click " + LoginPage + "RegisterBtn");
                run.WaitForDump("UgRegisterPage(Clone)");
                run.Send("type UgRegisterPage(Clone)/mInput_LoginId newbie");
                run.Send("type UgRegisterPage(Clone)/mInput_Password pass1");
                run.Send("click UgRegisterPage(Clone)/RegisterBtn");
                // The stand-in returns the registered id and password; the login page fills them in.
                string back = run.WaitForDump("_ToastText(Clone) [Text] \"注册成功\"", "UgLoginPage(Clone)");
                Assert.Contains("mInput_LoginId [InputField] \"newbie\"", back);
                Assert.Contains("mInput_Password [InputField] \"pass1\"", back);
                Assert.DoesNotContain("UgRegisterPage(Clone)", back);
                run.WaitForRequest("/user/register", "loginid=newbie&loginpwd=pass1", "-> 200 {\"state\":0");

                run.Send("click " + LoginPage + "RegisterBtn");
                run.WaitForDump("UgRegisterPage(Clone)");
                run.Send("click UgRegisterPage(Clone)/RegisterBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"注册失败\"", "UgRegisterPage(Clone)");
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
                string lobby = DumpWithout(run, "ReconnectionPage(Clone)");
                Assert.Contains("DashPage(Clone)", lobby);
                Assert.Contains("_PlayerNameText [Text] \"Tester\"", lobby);
                Assert.Contains("_CoinCntText [Text] \"50000\"", lobby);
            }
        }

        [Fact]
        public void DroppedConnectionInAFightReentersTheRunningFight()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.EnterTheFight("_DiceBtn [Button]");

                run.SendServer("drop");
                run.WaitForDump("scene FightScene", "ReconnectionPage(Clone)", "ConnectBtn");
                run.Send("click ReconnectionPage(Clone)/ConnectObj/ConnectBtn");

                // The player is fighting: SelectPlayer's answer carries the running fight (IsReconnected), and
                // ReconnectScene loads FightScene afresh on its data, without the reconnect page; the fight goes on.
                run.WaitForRequest("CMD_CS_Player_SelectPlayer", "CMD_SC_Lobby_GetFightInitData");
                DumpWithout(run, "ReconnectionPage(Clone)");
                string fight = run.WaitForDump("scene FightScene", "RoundLb [Text] \"1/15\"", "_DiceBtn [Button]");
                Assert.Contains("MoneyLb [Text, TransitionNumber] \"5000\"", fight);
                run.Send("click Canvas/_MainMenuPage/_PageRoot/_DiceBtn");
                run.WaitForDump("走到西市");
            }
        }

        [Fact]
        public void NewStartInAFightReentersTheRunningFight()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.EnterTheFight("_DiceBtn [Button]");

                run.StartAgain();
                run.WaitForDump("SelectServerPage(Clone)", "NameLb [Text] \"Example server\"");
                run.Send("click SelectServerPage(Clone)/EnterBtn");

                // A new start knows no desk: SelectPlayer's answer gives it (the lobby's SC_Lobby_InitData) ahead of the
                // running fight, whose seats FightScene takes from it; the fight goes on.
                run.WaitForRequest("CMD_CS_Player_SelectPlayer", "CMD_SC_Lobby_InitData, CMD_SC_Lobby_GetFightInitData");
                string fight = run.WaitForDump("scene FightScene", "RoundLb [Text] \"1/15\"", "_DiceBtn [Button]");
                Assert.Contains("NameLb [Text] \"Robot\"", fight);
                Assert.Contains("MoneyLb [Text, TransitionNumber] \"5000\"", fight);
                run.Send("click Canvas/_MainMenuPage/_PageRoot/_DiceBtn");
                run.WaitForDump("走到西市");
            }
        }

        /// <summary>Dumps until one no longer shows gone; that dump.</summary>
        static string DumpWithout(StartRun run, string gone)
        {
            string dump = run.Dump();
            for (int i = 0; i < 300 && dump.Contains(gone); i++)
            {
                Thread.Sleep(200);
                dump = run.Dump();
            }
            Assert.DoesNotContain(gone, dump);
            return dump;
        }
    }
}
