using System;
using System.IO;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The profile jobs as the README runs them, against example/replies.json: from the lobby's head bar the
    /// player's own info page (statistics, signature, title, head, nickname), and from the friend list another
    /// player's details.
    /// </summary>
    public class ProfileJobTests
    {
        const string InfoPage = "InfoPage(Clone)/";

        internal static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        /// <summary>The lines of a dump, indented as the dump indents them.</summary>
        static string Lines(params string[] lines)
        {
            return string.Join(Environment.NewLine, lines);
        }

        [Fact]
        public void TheOwnInfoPageShowsTheStatisticsAndTakesTheChanges()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click _HeadBar/_HeadContent/HeadComp(Clone)");
                string page = run.WaitForDump("InfoPage(Clone)", "_FightCnt_Freedom [Text] \"8\"");
                Assert.Contains("_WinRate_Freedom [Text] \"37.5%\"", page);
                Assert.Contains("_GameTime [Text] \"1.5小时\"", page);
                // The experience agrees with the player's level 10, the top one: the page's head works the level out of it.
                Assert.Contains("mLbl_Progress [Text] \"满级\"", page);
                Assert.Contains("_LvText [Text] \"Lv.10\"", page.Substring(page.IndexOf("InfoPage(Clone)")));

                run.Send("click " + InfoPage + "EditSigDscBtn");
                run.Send("type EditSigDscPage(Clone)/_Input Hello");
                run.Send("click EditSigDscPage(Clone)/OkBtn");
                run.WaitForDump("_PersonalDsc [Text] \"Hello\"");
                run.WaitForRequest("CMD_CS_Player_ModiSigDesc {\"SigDesc\":\"Hello\"}");

                run.Send("click " + InfoPage + "ChangeChengHaoBtn");
                run.Send("click ChengHaoPage(Clone)/_Content/ChengHaoCell(Clone)[2]");
                run.WaitForDump(Lines("        _ChengHaoContent", "          ChengHaoCell(Clone) [ChengHaoCell, Button]", "            _Image [Image] \"ChengHao_2\""));

                // The third head is not owned: its unlock hint shows; the second is owned and becomes the head.
                run.Send("click " + InfoPage + "ChangeHeadBtn");
                run.Send("click HeadSelectPage(Clone)/_Content/HeadSelect_HeadItem(Clone)[3]/_HeadContent/HeadComp(Clone)");
                run.WaitForDump("_ToastText(Clone) [Text] \"竞技场达到黄金段位解锁\"");
                run.Send("click HeadSelectPage(Clone)/_Content/HeadSelect_HeadItem(Clone)[2]/_HeadContent/HeadComp(Clone)");
                run.WaitForDump(Lines("    _HeadContent", "      HeadComp(Clone) [HeadCompScript, Button]", "        _HeadImage [Image] \"Head_2\""));
                run.WaitForRequest("CMD_CS_Player_ChangeHead {\"HeadItemTid\":184549378}");

                // An empty name is refused by the server; the next is taken and uses up the rename card.
                run.Send("click " + InfoPage + "ChangeNickNameBtn");
                run.Send("type EditNickNamePage(Clone)/_Input");
                run.Send("click EditNickNamePage(Clone)/OkBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"昵称为空或含有屏蔽字，请重新输入\"");
                run.Send("click " + InfoPage + "ChangeNickNameBtn");
                run.Send("type EditNickNamePage(Clone)/_Input Neo");
                run.Send("click EditNickNamePage(Clone)/OkBtn");
                run.WaitForDump("_PlayerNameText [Text] \"Neo\"", "_NickName [Text] \"Neo\"");
                run.WaitForRequest("CMD_CS_Player_ChangeNickName {\"NickName\":\"Neo\"");
                run.Send("click " + InfoPage + "ChangeNickNameBtn");
                string noCard = run.WaitForDump("_ToastText(Clone) [Text] \"没有改名卡，无法修改昵称\"");
                Assert.DoesNotContain("EditNickNamePage(Clone)", noCard);
            }
        }

        [Fact]
        public void AFriendsDetailsOpenFromTheFriendList()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn();
                run.Send("click FriendBtn");
                run.WaitForDump("FriendCellView(Clone)", "_NameText [Text] \"Faraway\"");
                run.Send("click FriendCellView(Clone)[3]/_FriendItem/DetailBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"该玩家与您不在同一服务器\"");

                run.Send("click FriendCellView(Clone)[1]/_FriendItem/DetailBtn");
                string details = run.WaitForDump("PlayerDetailPage(Clone)", "_NickName [Text] \"Rival\"");
                Assert.Contains("_PlayerId [Text] \"p2002\"", details);
                Assert.Contains("_WinRate_Freedom [Text] \"60.0%\"", details);
                Assert.Contains("_PersonalDsc [Text] \"Come and play\"", details);
                Assert.Contains("_AlreadyFriend", details);
                run.WaitForRequest("CMD_CS_Player_GetPlayer {\"PlayerId\":\"p2002\"}");
            }
        }
    }
}
