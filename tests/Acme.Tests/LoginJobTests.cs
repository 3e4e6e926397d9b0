using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The login job as a new user does it from the README: the start program against the stand-in
    /// servers answering from example/replies.json, which refuse a login with an empty password. The game
    /// passes the version check, loads the tables and maps and shows the login page; the login without a
    /// password shows the login-failed toast; with the password it reaches the server list; entering the
    /// server asks the new account for its player, creates it and shows the lobby with the player's name and money.
    /// </summary>
    public class LoginJobTests
    {
        const string LoginPage = "UgLoginPage(Clone)/mArea_SelfLogin/";

        static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        /// <summary>The text of the ClientString row named 登录失败, which the login page toasts.</summary>
        static string LoginFailedText
        {
            get
            {
                string file = Path.Combine(StartRun.RepoRoot, "003_Acme", "StreamingAssets", "tpl", "ClientStringCfg.json");
                return JArray.Parse(File.ReadAllText(file)).First(r => (string)r["Name"] == "登录失败").Value<string>("Desc");
            }
        }

        [Fact]
        public void LoginCreatesThePlayerAndShowsTheLobby()
        {
            using (var run = new StartRun(Replies))
            {
                // The server's highest allowed version is the client's own (5100): the game goes on to the login.
                run.WaitForRequest("/VerMgr/CheckVersion", "\"MaxVersionCode\":5100");
                run.WaitForDump("scene LoginScene", "mInput_LoginId");
                run.Send("type " + LoginPage + "mInput_LoginId tester");
                run.Send("click " + LoginPage + "LoginBtn");
                string refused = run.WaitForDump("_ToastText(Clone) [Text] \"" + LoginFailedText + "\"");
                Assert.Contains("UgLoginPage(Clone)", refused);
                Assert.DoesNotContain("SelectServerPage", refused);
                run.WaitForRequest("/user/login", "loginid=tester&loginpwd=&", "-> 200 {\"state\":1");
                run.Send("type " + LoginPage + "mInput_Password secret");
                run.Send("click " + LoginPage + "LoginBtn");

                run.WaitForDump("SelectServerPage(Clone)", "NameLb [Text] \"Example server\"");
                run.WaitForRequest("/user/login", "loginid=tester&loginpwd=secret&", "-> 200 {\"state\":0");
                run.Send("click SelectServerPage(Clone)/EnterBtn");

                run.WaitForDump("CreatePlayerPage(Clone)");
                run.Send("type CreatePlayerPage(Clone)/mInput_NickName Tester");
                run.Send("click CreatePlayerPage(Clone)/CreateBtn");

                // Name and money as the replies file's SC_Player_GetPlayer and SC_Item_GetAllItems give them.
                string lobby = run.WaitForDump("scene CmtScene", "DashPage(Clone)", "_PlayerNameText [Text] \"Tester\"");
                Assert.Contains("_CoinCntText [Text] \"50000\"", lobby);
                Assert.Contains("_MoneyCntText [Text] \"100\"", lobby);
            }
        }
    }
}
