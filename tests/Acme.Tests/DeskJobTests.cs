/*
 * End-to-end tests of the lobby desk pages drive the client through StartRun from the PvP page.
 * They send clicks and text input by object name, then wait on UI dumps and on the logged
 * requests. Desks, owners, friends and chat replies come from example/replies.json. WaitUntil
 * polls dumps for conditions a text match can't express, such as text that must disappear. Seat
 * cuts one seat's lines out of a dump, so an assertion sees only that seat. Each test disposes its
 * run through a using block.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The lobby desk jobs as the README runs them: from the lobby's _PvpBtn, against the stand-in
    /// servers answering from example/replies.json.
    /// </summary>
    public class DeskJobTests
    {
        /// <summary>Logs in as the README does and opens the PvP page.</summary>
        static StartRun PvpPage()
        {
            var run = new StartRun(Path.Combine(StartRun.RepoRoot, "example", "replies.json"));
            run.LogIn();
            run.Send("click _PvpBtn");
            // The CreateOrJoinPage dump shows that the PvP page is ready for the next click.
            run.WaitForDump("CreateOrJoinPage(Clone)");
            return run;
        }

        /// <summary>Dumps until the condition holds; that dump.</summary>
        static string WaitUntil(StartRun run, Func<string, bool> condition)
        {
            // The deadline is sixty seconds ahead, taken in UTC so that local clock shifts don't
            // move it.
            DateTime until = DateTime.UtcNow.AddSeconds(60);
            string dump;
            // The condition is tested on each new dump, and the last dump goes into the timeout
            // message.
            while (!condition(dump = run.Dump()))
            {
                if (DateTime.UtcNow > until) throw new TimeoutException("the dump never met the condition; the last:\n" + dump);
                // Polling every 200 ms gives about 300 dumps before the wait gives up.
                Thread.Sleep(200);
            }
            return dump;
        }

        /// <summary>The dump lines of one seat of the desk page.</summary>
        static string Seat(string dump, int seatId)
        {
            // The match runs lazily from "SeatN [" to just before the next line that is indented
            // eight spaces and starts with Seat, or indented six spaces and then a non-space. It
            // therefore stops at the next seat or at the end of the seat container. For example,
            // Seat(dump, 1) returns Seat1's block without Seat2's.
            return Regex.Match(dump, "Seat" + seatId + " \\[.*?(?=\\n        Seat|\\n      [^ ])", RegexOptions.Singleline).Value;
        }

        [Fact]
        public void CreateDeskChangesItAndStartsTheFight()
        {
            using (var run = PvpPage())
            {
                run.Send("click CreateDeskBtn");
                run.Send("type PassWordInputField 1234");
                run.Send("click OkBtn");
                // The desk shows password 1234. Seat 1 holds the local player as owner, and seat 2
                // is empty with an add-robot button.
                string desk = run.WaitForDump("DeskPage(Clone)", "_PwdText [Text] \"1234\"");
                Assert.Contains("_PlayerNameText [Text] \"Tester\"", Seat(desk, 1));
                Assert.Contains("_DeskOwnerFlag", Seat(desk, 1));
                Assert.Contains("_MapNameText [Text] \"长安城\"", desk);
                Assert.Contains("_AddRobotBtn", Seat(desk, 2));

                // Adding a robot takes two more confirmations, and the request asks for AI level 1
                // in seat 2.
                run.Send("click Seat2/_AddRobotBtn");
                run.Send("click SimpleBtn");
                run.Send("click YesBtn");
                Assert.Contains("\"AILevel\":1", run.WaitForRequest("CMD_CS_Lobby_AddRobotToSeat", "\"SeatId\":2"));
                // The robot, 电脑阿福, shows as ready in seat 2.
                Assert.Contains("_HandupFlagImage", Seat(run.WaitForDump("_PlayerNameText [Text] \"电脑阿福\""), 2));
                run.Send("click Seat2/_KickOutRobotBtn");
                run.WaitForRequest("CMD_CS_Lobby_ClearSeat", "\"SeatId\":2");

                run.Send("click ChangeMapBtn");
                run.Send("click MapSelectInDeskPage(Clone)/_OkBtn");
                // Confirming the map page without a choice sends map 67108864 with 15 turns, which
                // the desk shows as 随机地图.
                Assert.Contains("\"MapId\":67108864,\"MaxTurn\":15", run.WaitForRequest("CMD_CS_Lobby_ChangeMapAndMaxTurn"));
                run.Send("type _MemoInputField 新手房，欢迎");
                run.Send("click ChangeMemoBtn");
                // ChangePwdBtn is pressed with no new password typed, and the desk then shows an
                // empty password.
                run.Send("click ChangePwdBtn");
                desk = run.WaitForDump("_MapNameText [Text] \"随机地图\"", "_TurnCntText [Text] \"15回合\"",
                    "_MemoText [Text] \"新手房，欢迎\"", "_PwdText [Text] \"\"");
                // The robot kicked out earlier is gone from the desk.
                Assert.DoesNotContain("电脑阿福", desk);

                // The replies' first Lobby_Handup only readies the owner; the second starts the fight.
                run.Send("click HandupBtn");
                run.Send("click HandupBtn");
                run.WaitForDump("scene FightScene");
            }
        }

        [Fact]
        public void SearchJoinReadyChatChangeCharacterAndLeave()
        {
            using (var run = PvpPage())
            {
                run.Send("click RoomListBtn");
                // All three desks from the replies are listed, one showing 已开始 and one showing 2/4
                // seats.
                string list = run.WaitForDump("_DeskOwnerName [Text] \"Alice\"", "_DeskOwnerName [Text] \"Bob\"", "_DeskOwnerName [Text] \"Carol\"");
                Assert.Contains("Text [Text] \"已开始\"", list);
                Assert.Contains("_CurSeaterCnt [Text] \"2/4\"", list);

                // The server finds a desk by its password: Alice's 8888 at once, another is refused (and lists none).
                run.Send("click SearchBtn");
                run.Send("type SearchOptionPage(Clone)/PassWordInputField 8888");
                run.Send("click SearchOptionPage(Clone)/OkBtn");
                run.WaitForRequest("CMD_CS_Lobby_SearchDesksWithPwd {\"Pwd\":\"8888\"}");
                // Waiting until Bob is gone ensures the list is the search result and not the
                // earlier full list.
                Assert.Contains("_DeskOwnerName [Text] \"Alice\"", WaitUntil(run, d => !d.Contains("\"Bob\"")));
                run.Send("click SearchBtn");
                run.Send("type SearchOptionPage(Clone)/PassWordInputField 0000");
                run.Send("click SearchOptionPage(Clone)/OkBtn");
                // The refused search shows a toast and leaves no desk listed.
                Assert.DoesNotContain("_DeskOwnerName", run.WaitForDump("_ToastText(Clone) [Text] \"没有找到这个房间\""));
                run.Send("click SearchBtn");
                run.Send("type SearchOptionPage(Clone)/PassWordInputField 8888");
                run.Send("click SearchOptionPage(Clone)/OkBtn");
                run.WaitForDump("_DeskOwnerName [Text] \"Alice\"");
                run.Send("click _JoinBtn");
                // Joining Alice's desk 102; she holds seat 2 as owner.
                Assert.Contains("\"DeskId\":102", run.WaitForRequest("CMD_CS_Lobby_EnterDesk"));
                string desk = run.WaitForDump("DeskPage(Clone)", "_PlayerNameText [Text] \"Alice\"");
                Assert.Contains("_DeskOwnerFlag", Seat(desk, 2));

                run.Send("click HandupBtn");
                // Seat 1 shows ready after HandupBtn, and HanddownBtn clears it again, as the chat
                // dump below confirms.
                Assert.Contains("_HandupFlagImage", Seat(WaitUntil(run, d => Seat(d, 1).Contains("_HandupFlagImage")), 1));
                run.Send("click HanddownBtn");
                run.Send("click OpenBtn");
                run.Send("type _InputField 大家好");
                run.Send("click SendBtn");
                // The player's line and the reply both appear in chat.
                desk = run.WaitForDump("SayLb [Text] \"大家好\"", "SayLb [Text] \"你好，准备开始吧\"");
                Assert.DoesNotContain("_HandupFlagImage", Seat(desk, 1));

                run.Send("click Seat1/_ChangeCharactorBtn");
                run.WaitForDump("ChaSelectPage(Clone)", "_NameText [Text] \"小红\"");
                run.Send("click ChaSelect_ChaItem(Clone)");
                run.Send("click _YesBtn");
                // Once the select page closes, seat 1 shows the model Cha_11.
                Assert.Contains("Cha_11(Clone)", Seat(WaitUntil(run, d => !d.Contains("ChaSelectPage(Clone)")), 1));

                run.Send("click ExitBtn");
                run.WaitForDump("CreateOrJoinPage(Clone)");
            }
        }

        [Fact]
        public void QuickJoinATeamDeskThenWatchAFight()
        {
            using (var run = PvpPage())
            {
                run.Send("click RoomListBtn");
                run.WaitForDump("_DeskOwnerName [Text] \"Carol\"");
                run.Send("click QuickJoinBtn");
                // Quick join lands in Carol's team desk. After ChangeTeamBtn the local player sits
                // in seat 1, and seat 3 shows it is waiting.
                run.WaitForDump("TeamDeskPage(Clone)", "_PlayerNameText [Text] \"Carol\"");
                run.Send("click ChangeTeamBtn");
                string desk = WaitUntil(run, d => Seat(d, 1).Contains("\"Tester\""));
                Assert.Contains("\"等待加入\"", Seat(desk, 3));

                run.Send("click ExitBtn");
                run.WaitForDump("CreateOrJoinPage(Clone)");
                run.Send("click RoomListBtn");
                run.WaitForDump("_WatchBtn");
                run.Send("click _WatchBtn");
                // Watching desk 103 uses its own request and enters the fight scene.
                Assert.Contains("\"DeskId\":103", run.WaitForRequest("CMD_CS_Lobby_EnterDesk4Watch"));
                run.WaitForDump("scene FightScene");
            }
        }

        [Fact]
        public void InviteAFriendThenRefuseAndApproveAnInvitation()
        {
            using (var run = PvpPage())
            {
                run.Send("click CreateDeskBtn");
                run.Send("click OkBtn");
                run.WaitForDump("DeskPage(Clone)");
                run.Send("click Seat2/_InviteBtn");
                run.WaitForDump("InvitePage(Clone)", "_NameText [Text] \"Frank\"");
                run.Send("click InviteItem(Clone)/_InviteBtn");
                // The invite names player p2006 and the local desk 101.
                run.WaitForRequest("CMD_CS_Lobby_InviteToDesk", "\"ToPlayerId\":\"p2006\",\"DeskId\":101");
                run.Send("click InvitePage(Clone)/CloseBtn");
                run.Send("click ExitBtn");
                run.WaitForDump("CreateOrJoinPage(Clone)");

                run.Send("click RoomListBtn");
                run.WaitForDump("_DeskOwnerName [Text] \"Alice\"");
                run.Send("click RefreshBtn");
                // Refreshing brings an invitation from Alice. Refusing sends a request carrying
                // p2001, the next refresh brings another invitation, and approving enters desk
                // 102.
                run.WaitForDump("InviteStr [Text] \"Alice邀请你去他的房间（自由模式）\"");
                run.Send("click NoBtn");
                run.WaitForRequest("CMD_CS_Lobby_RefuseInvition", "p2001");
                run.Send("click RefreshBtn");
                run.WaitForDump("InviteStr [Text]");
                run.Send("click YesBtn");
                run.WaitForRequest("CMD_CS_Lobby_ApproveInvition", "\"DeskId\":102");
                run.WaitForDump("DeskPage(Clone)", "_PlayerNameText [Text] \"Alice\"");
            }
        }
    }
}
