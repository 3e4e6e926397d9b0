/*
 * Drives the running client, against the replies file from ProfileJobTests, through the friend
 * page's tabs, the lobby chat overlay, a broadcast the test pushes itself, and reporting a friend
 * from the player detail page. Each test starts its own run and logs in, then sends click and type
 * commands by object path. It waits until the scene dump shows the expected texts and the server
 * log shows the expected request. The trumpet test builds the broadcast's inner message with
 * PbSerializer and sends it base64 inside the JSON push.
 */
using System;
using System.IO;
using Acme.Client;
using Acme.Protoes;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The friend, chat, trumpet and report jobs as the README runs them, against example/replies.json: the
    /// friend page's tabs, the lobby's chat overlay, a trumpet the servers push, and reporting a friend.
    /// </summary>
    public class FriendJobTests
    {
        [Fact]
        public void FriendsShowTheirStatesAndApplicationsSearchesAndRemovalsChangeTheList()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.Send("click FriendBtn");
                // After login the friend tab shows the friends' states from the replies, and the
                // application count reads 2.
                run.WaitForDump("_StatusText [Text] \"游戏中\"", "_StatusText [Text] \"离线3小时\"", "_CntText [Text] \"2\"");

                run.Send("click FriendPage(Clone)/_TabGroup/MsgTab");
                // Approving the first application drops the count to 1 and moves the next
                // applicant, Stranger, to the top.
                run.Send("click TabPage_Msg/_Content/MsgItem(Clone)[1]/ApproveBtn");
                run.WaitForDump("_CntText [Text] \"1\"", "_TitleText [Text] \"Stranger\"");
                run.Send("click TabPage_Msg/_Content/MsgItem(Clone)[1]/RefuseBtn");
                // The refusal is checked only as the request that names the refused player's id.
                run.WaitForRequest("CMD_CS_Friend_RefuseApply {\"FriendId\":\"p4005\"}");
                run.Send("click FriendPage(Clone)/_TabGroup/FriendTab");
                // Newcomer, approved above, is now a friend, so the count reads 4 out of the 65
                // allowed.
                run.WaitForDump("_NameText [Text] \"Newcomer\"", "FriendNum [Text] \"4/65\"");

                run.Send("click FriendPage(Clone)/_TabGroup/RecomTab");
                run.WaitForDump("_NameText [Text] \"Wanderer\"", "_LvText [Text] \"Lv.6\"");
                run.Send("click TabPage_RecomFriend/Content/PlayerItem_Recom(Clone)[1]/_AddFriendBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"发送成功\"");
                // Applying from the recommended list shows a toast and sends the recommended
                // player's id.
                run.WaitForRequest("CMD_CS_Friend_ApplyFriend {\"FriendId\":\"p5005\"}");

                // An unknown name finds nobody; Wanderer is found, and applying again is refused.
                run.Send("click FriendPage(Clone)/_TabGroup/FriendTab");
                run.Send("click TabPage_Friend/OpenSearchBtn");
                run.Send("type TabPage_Friend/SearchPage/PlayerIdInputField Nobody");
                run.Send("click TabPage_Friend/SearchPage/SearchBtn");
                // A name with no match gives the no-result toast and no player items.
                run.WaitForDump("_ToastText(Clone) [Text] \"没有搜索到相关结果\"");
                run.Send("type TabPage_Friend/SearchPage/PlayerIdInputField Wanderer");
                run.Send("click TabPage_Friend/SearchPage/SearchBtn");
                run.WaitForDump("PlayerItem2(Clone)", "_SigDesc [Text] \"Looking for friends\"");
                run.Send("click TabPage_SearchPlayers/Content/PlayerItem2(Clone)/_AddFriendBtn");
                // Wanderer already got an application from the recommended tab, so applying again
                // from the search result is refused by a toast.
                run.WaitForDump("_ToastText(Clone) [Text] \"已向该玩家发出过申请\"");

                run.Send("click FriendPage(Clone)/_TabGroup/FriendTab");
                run.WaitForDump("FriendNum [Text] \"4/65\"");
                // Deleting the fourth friend needs the YesBtn confirmation; it takes the count
                // from 4 to 3 and sends that friend's id as the list holds it.
                run.Send("click FriendCellView(Clone)[4]/_FriendItem/DeleteBtn");
                run.Send("click YesBtn");
                string list = run.WaitForDump("FriendNum [Text] \"3/65\"");
                Assert.DoesNotContain("Faraway", list);
                run.WaitForRequest("CMD_CS_Friend_RemoveFriendByDoubleSide {\"FriendId\":\"u3003#2#1\"}");
            }
        }

        [Fact]
        public void TheChatShowsTheWorldAndAFriendsMessagesAndSendsToBoth()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.Send("click ChatPage(Clone)/OpenBtn");
                // The overlay holds world and friend messages, with an unread count of 2.
                run.WaitForDump("\"Rival：Anyone up for a match?\"", "\"Builder：Who wants 玄铁?\"", "_CntText [Text] \"2\"");

                run.Send("type ChatPage(Clone)/_Window/_Input Hello world");
                run.Send("click ChatPage(Clone)/_Window/SendBtn");
                // A sent message shows as Tester's line, and the input field is emptied.
                run.WaitForDump("\"Tester：Hello world\"", "_Input [InputField] \"\"");
                run.WaitForRequest("CMD_CS_ShortMsg_SendShortMsg {\"Channel\":2,\"ToPlayerId\":\"\",\"Content\":\"Hello world\"");
                run.Send("click ChatPage(Clone)/_Window/SendBtn");
                // Sending again with the emptied field is refused by a toast before anything goes
                // out.
                run.WaitForDump("_ToastText(Clone) [Text] \"发送内容不能为空\"");
                // A masked word (客服) goes out masked, also where its first letter stands earlier alone.
                run.Send("type ChatPage(Clone)/_Window/_Input 新来的客人请找客服");
                run.Send("click ChatPage(Clone)/_Window/SendBtn");
                run.WaitForRequest("CMD_CS_ShortMsg_SendShortMsg", "\"Content\":\"新来的客人请找**\"");

                // Rival's conversation: shown, it is read; the answer the server pushes shows and is read too.
                run.Send("click ChatPage(Clone)/_Window/_FriendScroller/PersonCellView(Clone)[1]/_Item/ChatBtn");
                // Opening Rival's conversation shows the unread message and removes its red point.
                string talk = run.WaitForDump("\"Rival：Rematch tonight?\"");
                Assert.DoesNotContain("_RedPoint", talk);
                // The read receipt lists both messages the conversation showed, m2 and m3.
                run.WaitForRequest("CMD_CS_ShortMsg_ReadedShortMsgs {\"MsgIdList\":[\"m2\",\"m3\"]}");
                run.Send("type ChatPage(Clone)/_Window/_Input Sure");
                run.Send("click ChatPage(Clone)/_Window/SendBtn");
                run.WaitForDump("\"Tester：Sure\"", "\"Rival：See you at eight\"");
                // The answer the server pushes while the conversation is open is marked read at
                // once, in a receipt of its own for m5.
                run.WaitForRequest("CMD_CS_ShortMsg_ReadedShortMsgs {\"MsgIdList\":[\"m5\"]}");
            }
        }

        [Fact]
        public void APushedTrumpetCrossesTheTopGui()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                // The push is sent only once the log shows the notice connection up, so the client
                // has a connection to receive it on.
                run.WaitForRequest("[noti] connected");
                var trumpet = new MemoryStream();
                // The trumpet's fields travel as PbSerializer bytes; they go base64-encoded into
                // the Extend field of the JSON broadcast below.
                new PbSerializer().Serialize(trumpet, new Misc_Extend_TrumpetContent
                {
                    SenderId = "p2002", NickName = "Rival", HeadId = 184549378, SendTime = 638713296000000000, Content = "Rival：今晚八点开房，速来！",
                });
                run.SendServer("push NC_Sys_BroadCastToClient {\"Data\":{\"MsgId\":10,\"Extend\":\"" + Convert.ToBase64String(trumpet.ToArray()) + "\"}}");
                // The stand-in's tween ends at once: the banner shows for one frame.
                Assert.Contains("_Conent [Text] \"Rival：今晚八点开房，速来！\"", run.Dumps(120));
            }
        }

        [Fact]
        public void AFriendIsReportedWithAReason()
        {
            using (var run = new StartRun(ProfileJobTests.Replies))
            {
                run.LogIn();
                run.Send("click FriendBtn");
                run.WaitForDump("FriendCellView(Clone)");
                run.Send("click FriendCellView(Clone)[1]/_FriendItem/DetailBtn");
                run.WaitForDump("PlayerDetailPage(Clone)", "_NickName [Text] \"Rival\"");
                run.Send("click PlayerDetailPage(Clone)/_ReportBtn");
                // Reporting with no reason chosen and no text typed is refused by a toast, and the
                // page stays open.
                run.Send("click ReportplayerPage(Clone)/ReportPlayer/ReportBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"请选择或填写举报理由\"");

                run.Send("click ReportplayerPage(Clone)/ReportPlayer/Reason1");
                run.Send("type ReportplayerPage(Clone)/ReportPlayer/_MessageInputField Rude in chat");
                run.Send("click ReportplayerPage(Clone)/ReportPlayer/ReportBtn");
                string page = run.WaitForDump("_ToastText(Clone) [Text] \"举报成功，感谢您的反馈\"", "Label [Text] \"已举报\"");
                Assert.DoesNotContain("ReportplayerPage(Clone)", page);
                // The request's content puts the chosen reason in brackets before the typed text,
                // for example [不文明发言]Rude in chat; after the report the page closes and the label
                // reads 已举报.
                run.WaitForRequest("/Report/WriteReport?", "BeReporter=Rival(p2002)", "Content=[不文明发言]Rude in chat");
            }
        }
    }
}
