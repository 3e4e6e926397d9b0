/*
 * Drives the running game through PvP matching, party groups and the tournament, each test in its
 * own StartRun on the replies that ProfileJobTests.Replies names, disposed at the end of its using
 * block. Every step either sends a click or a server push, then waits: WaitForDump until the scene
 * dump shows all the given texts, WaitForRequest until the log shows the request and, where given,
 * the reply commands. The replies answer some requests differently on each call, so the order of
 * clicks inside a test decides what the next page shows.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The matching, party group and tournament jobs as the README runs them, against example/replies.json: a
    /// refused mode, a wait counted down and cancelled, a match found; invitations, a group formed, left and
    /// matched; the tournament's registration, rooms and votes, and entering the player's desk. A found match
    /// ends in FightScene; the next, after that fight, is a matched desk that opens the ban and pick.
    /// </summary>
    public class MatchJobTests
    {
        [Fact]
        public void AMatchIsWaitedForCancelledAndFoundIntoTheFight()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                // The PvP button leads to the matching button and then to the mode page; the first
                // mode tried is refused.
                run.Send("click _PvpBtn");
                run.Send("click _MatchingBtn");
                run.Send("click SingleOrTeamPage(Clone)/_JiDouBtn");
                // Waiting for the toast and the mode page together shows that the refusal leaves
                // the player on SingleOrTeamPage.
                run.WaitForDump("_ToastText(Clone) [Text] \"该模式暂未开放，请稍后再来\"", "SingleOrTeamPage(Clone)");

                run.Send("click SingleOrTeamPage(Clone)/_SingleBtn");
                run.WaitForDump("MatchingPage(Clone)", "_CountDownText [Text] \"19\"");
                // Seeing 19 and then 18 proves the countdown ticks rather than showing a fixed
                // number.
                run.WaitForDump("_CountDownText [Text] \"18\"");
                run.Send("click MatchingPage(Clone)/CancelBtn");
                run.WaitForDump("SingleOrTeamPage(Clone)");
                // Cancelling must tell the server that the player left the match lobby, not only
                // close the page.
                run.WaitForRequest("CMD_CS_Lobby_ExitJJLobby");

                // The same button a second time gets the match, because the replies answer this
                // request in turn.
                run.Send("click SingleOrTeamPage(Clone)/_SingleBtn");
                run.WaitForDump("scene FightScene");
                // The log line pairs the enter request with both replies it triggers: the desk and
                // the fight's init data.
                run.WaitForRequest("CMD_CS_Lobby_EnterJJLobby {\"Pattern\":2}", "CMD_SC_Lobby_EnterDesk, CMD_SC_Lobby_GetFightInitData");
            }
        }

        /// <summary>A ban/pick cell of the character whose head shows, with its lock.</summary>
        static string Locked(int chaId)
        {
            // \s+ lets any indentation of the dump sit between the Lock node and the head below
            // it. For chaId 14 the pattern ends in "Head_14", so it matches only a locked cell
            // showing that character.
            return "Lock\\s+_CharacterHead \\[CharacterHead\\]\\s+_HeadImage \\[Image\\] \"Head_" + chaId + "\"";
        }

        [Fact]
        public void AMatchAfterTheFightOpensBanAndPickAndACharacterIsBanned()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                // The replies' Freedom matches in turn: a wait, the match into the fight, then a matched desk (its start time set).
                run.LogIn();
                run.Send("click _PvpBtn");
                run.Send("click _MatchingBtn");
                run.Send("click SingleOrTeamPage(Clone)/_SingleBtn");
                run.WaitForDump("MatchingPage(Clone)");
                run.Send("click MatchingPage(Clone)/CancelBtn");
                run.WaitForDump("SingleOrTeamPage(Clone)");
                run.Send("click SingleOrTeamPage(Clone)/_SingleBtn");
                run.WaitForDump("scene FightScene", "ExitFightBtn");
                run.Send("click Canvas/_MiscMenuPage/ExitFightBtn");
                run.Send("click _ExitFightPage/ExitBtn");
                run.WaitForDump("TwoTimesConfirmationBox(Clone)");
                run.Send("click TwoTimesConfirmationBox(Clone)/YesBtn");
                run.WaitForDump("scene CmtScene", "_PvpBtn");
                // Returning to the lobby from the fight uses up one more Freedom answer, so the
                // next single match gets the matched desk.
                run.WaitForLobbyTouch();

                run.Send("click _PvpBtn");
                run.Send("click _MatchingBtn");
                run.Send("click SingleOrTeamPage(Clone)/_SingleBtn");
                // Waiting for the closing quote after 秒 makes sure the countdown has already
                // written a number before the regex below checks it.
                string page = run.WaitForDump("BanPickPage(Clone)", "_BanRoot", "秒\"");
                // The game's clock stays within a heartbeat of the server's time; the desk starts 100 seconds after it, the ban ends 20 after it.
                Assert.Matches("_CountDown \\[Text, CountDownScript\\] \"(1[5-9]|20)秒\"", page);
                // 204 is the desk id that the matched desk reply carries.
                run.WaitForRequest("CMD_CS_Lobby_GetDeskForbidChas {\"DeskId\":204}");
                // Before any ban, character 14 is already locked and 13 is not, so a lock on 13
                // can only come from this player's ban.
                Assert.Matches(Locked(14), page);
                Assert.DoesNotMatch(Locked(13), page);
                run.Send("click BanPickPage(Clone)/_OkBtn");
                // OK with no character chosen is refused with a toast and sends no ban.
                run.WaitForDump("_ToastText(Clone) [Text] \"请选择角色\"");

                // The request below logs this item's character as ChaId 13.
                run.Send("click ChaSelect_ChaItem(Clone)[3]");
                run.Send("click BanPickPage(Clone)/_OkBtn");
                run.WaitForRequest("CMD_CS_Lobby_ForbidCha {\"ChaId\":13}", "CMD_SC_Lobby_GetDeskForbidChas");
                // The ban's reply arrives after the logged request, so the old dump is re-read up
                // to 50 times until the lock on 13 shows.
                for (int i = 0; i < 50 && !Regex.IsMatch(page, Locked(13)); i++) page = run.Dump();
                Assert.Matches(Locked(13), page);
            }
        }

        [Fact]
        public void AnInvitationIsApprovedAndAGroupIsFormedWithAFriendAndMatched()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                // The push stands in the server's place: an invitation from p2002, whom the page
                // names Rival.
                run.SendServer("push CMD_SC_PGroup_RcvInvition {\"FromFriendId\":\"p2002\"}");
                run.WaitForDump("InviteStr [Text] \"Rival邀请你组队\"");
                run.Send("click BeInviteGroupPage(Clone)/YesBtn");
                string joined = run.WaitForDump("GroupPage(Clone)", "_PlayerNameText [Text] \"Rival\"");
                run.WaitForRequest("CMD_CS_PGroup_ApproveInvition {\"FromFriendId\":\"p2002\"}", "CMD_SC_PGroup_EnterPGroup");
                // Everything between the Player1 and Player2 labels belongs to the first slot. If
                // either label is missing, IndexOf gives -1 and Substring throws, which fails the
                // test.
                int first = joined.IndexOf("Player1"), second = joined.IndexOf("Player2");
                Assert.Contains("\"Rival\"", joined.Substring(first, second - first));
                // Rival is in the first slot with the owner flag, so the player joined Rival's
                // group as its second member.
                Assert.Contains("_GroupOwnerFlag", joined.Substring(first, second - first));
                run.Send("click GroupPage(Clone)/BackBtn");
                run.WaitForDump("CreateOrJoinPage(Clone)");
                // Leaving with Back must send the exit, or the following invitation would find the
                // player still grouped.
                run.WaitForRequest("CMD_CS_PGroup_ExitPGroup");
                // Frank's group is gone: the server refuses his invitation.
                run.SendServer("push CMD_SC_PGroup_RcvInvition {\"FromFriendId\":\"p2006\"}");
                run.WaitForDump("InviteStr [Text] \"Frank邀请你组队\"");
                run.Send("click BeInviteGroupPage(Clone)/YesBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"队伍已解散\"", "CreateOrJoinPage(Clone)");
                run.WaitForRequest("CMD_CS_PGroup_ApproveInvition {\"FromFriendId\":\"p2006\"}");

                run.Send("click _MatchingBtn");
                run.Send("click SingleOrTeamPage(Clone)/_TeamBtn");
                run.Send("click GroupMatchOrCreatePage(Clone)/CreateGroupBtn");
                // A newly created group shows its empty second seat with a placeholder name.
                run.WaitForDump("GroupPage(Clone)", "_PlayerNameText [Text] \"等待加入\"");
                run.Send("click Player2/_InviteBtn");
                run.WaitForDump("InviteItem(Clone)", "_NameText [Text] \"Rival\"");
                run.Send("click InviteItem(Clone)/_InviteBtn");
                run.Send("click InvitePage(Clone)/CloseBtn");
                // Once the invite page closes, the group page shows Rival in the seat, as the
                // replies accepted the invitation.
                run.WaitForDump("GroupPage(Clone)", "_PlayerNameText [Text] \"Rival\"");
                run.Send("click GroupPage(Clone)/_MatchBtn");
                string fight = run.WaitForDump("scene FightScene", "NameLb [Text] \"Rival\"");
                // The text from HeadCell2 up to HeadCell3 is the fight's second seat, which must
                // be Rival's and carry the team sprite.
                int head2 = fight.IndexOf("HeadCell2"), head3 = fight.IndexOf("HeadCell3");
                Assert.Contains("NameLb [Text] \"Rival\"", fight.Substring(head2, head3 - head2));
                Assert.Contains("TeamSp [Image] \"Main_Team_1\"", fight.Substring(head2, head3 - head2));
                run.WaitForRequest("CMD_CS_PGroup_InviteFriendToPGroup {\"ToFriendId\":\"p2002\"}");
                run.WaitForRequest("CMD_CS_PGroup_Match", "CMD_SC_Lobby_GetFightInitData");
            }
        }

        [Fact]
        public void TheTournamentIsRegisteredVotedOnAndItsDeskEntered()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                // The paying VIP1 player sees the rooms' vote counts.
                run.LogIn("Vip");

                run.Send("click _GMatchBtn");
                // The register button shows a cost of 100 before the player registers.
                run.WaitForDump("_RegisterCoast [Text] \"100\"", "RegisterBtn");
                run.Send("click RegisterBtn");
                run.WaitForDump("_Register_RegisteredRoot");
                run.Send("click GMatchPage(Clone)/BackBtn");
                // Opening the page again brings the next reply: the tournament is running and the
                // player's own room is shown.
                run.Send("click _GMatchBtn");
                // The player's own room shows its own vote counts.
                string own = run.WaitForDump("_Status [Text] \"正在竞猜中\"", "_RoomName [Text] \"A组\"", "_PlayerName [Text] \"Onyx\"", "_VoteCnt [Text] \"21票\"");
                Assert.Contains("_VoteCnt [Text] \"8票\"", own);
                // Room 1's votes are fetched on their own request.
                run.WaitForRequest("CMD_CS_GMatch_GetRoomVotes {\"RoomId\":1}");
                run.Send("click _SelectRoomBtn");
                // The second room in the list is room B.
                run.Send("click SelectGMatchRoomItem(Clone)[2]/_Btn");
                run.WaitForDump("_RoomName [Text] \"B组\"", "_VoteCnt [Text] \"12票\"", "_VoteCnt [Text] \"30票\"");
                run.Send("click _GMatchRoom/1/_BetOnBtn");
                // Betting on the room's first entry asks to confirm a win for Pike and shows the
                // prize.
                run.WaitForDump("SayLb [Text] \"是否竞猜Pike获胜？\"", "_Label [Text] \"猜中可获得15宝石\"");
                run.Send("click GMatchVoteConfirBox(Clone)/YesBtn");
                // Confirming raises that entry's count from 12 to 13.
                run.WaitForDump("_VoteCnt [Text] \"13票\"");
                run.WaitForRequest("CMD_CS_GMatch_Vote {\"WinnerPlayerId\":\"p3301\",\"RoomId\":2}");

                run.Send("click GMatchPage(Clone)/BackBtn");
                run.Send("click _GMatchBtn");
                // A third opening shows the next stage with an enter button.
                run.WaitForDump("_Status [Text] \"即将进行十六强赛\"", "_EnterBtn [Button]");
                run.Send("click _EnterBtn");
                // The first enter is refused as too early; the second reaches the fight, as the
                // replies answer in turn.
                run.WaitForDump("_ToastText(Clone) [Text] \"比赛尚未开始，请稍后进入\"");
                run.Send("click _EnterBtn");
                run.WaitForDump("scene FightScene");
            }
        }
    }
}
