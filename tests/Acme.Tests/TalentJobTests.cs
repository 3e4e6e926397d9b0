using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The talent job from the lobby's talent button, against example/replies.json: the pool pushed at
    /// login gives the sets; set 2 is edited within the tree's limits, left unsaved (the save prompt), saved
    /// as the new default, and shown again on re-entry.
    /// </summary>
    public class TalentJobTests
    {
        const string Tree = "TalentEditPage(Clone)/Tree/";
        const string TieJian = Tree + "Layer1/Talents/0x01200001/";
        const string FaZhang = Tree + "Layer2/Talents/0x01200003/";

        /// <summary>The talent views' level labels in the dump, in page order (an inactive talent shows none).</summary>
        static string Levels(string dump)
        {
            return string.Join(" ", Regex.Matches(dump, "_LvLabel \\[Text\\] \"([^\"]*)\"").Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void AnEditedSetIsSavedAsTheDefaultAndShownOnReentry()
        {
            string saveTalent = JArray.Parse(File.ReadAllText(Path.Combine(StartRun.RepoRoot, "003_Acme", "StreamingAssets", "tpl", "ClientTwoTimesCfg.json")))
                .First(r => (int)r["ID"] == 14).Value<string>("Desc");
            using (var run = new StartRun(Path.Combine(StartRun.RepoRoot, "example", "replies.json")))
            {
                run.LogIn();

                run.Send("click _TalentBtn");
                string first = run.WaitForDump("TalentEditPage(Clone)", "Toggle1 [Toggle] \"on\"");
                Assert.Equal("2/2 1/2 0/1", Levels(first));
                Assert.Contains("_LeftLabel [Text] \"0/3\"", first);

                run.Send("click TalentEditPage(Clone)/Toggles/Toggle2");
                Assert.Equal("0/2 1/2", Levels(run.WaitForDump("_LeftLabel [Text] \"2/3\"")));
                run.Send("click " + FaZhang + "_AddBtn");     // needs 2 points in layer 1 first
                run.Send("click " + TieJian + "_AddBtn");
                run.Send("click " + FaZhang + "_AddBtn");
                run.Send("click " + TieJian + "_AddBtn");     // no points left
                run.Send("click " + TieJian + "_ReduceBtn");  // 法杖 still needs it
                Assert.Equal("1/2 1/2 1/1", Levels(run.WaitForDump("_LeftLabel [Text] \"0/3\"")));

                run.Send("click TalentEditPage(Clone)/BackBtn");
                run.WaitForDump("SayLb [Text] \"" + saveTalent + "\"");
                run.Send("click YesBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"保存成功\"", "DashPage(Clone)");
                Assert.Contains("{\"GroupData\":{\"Key\":\"Group_2\",\"Data\":[{\"Id\":18874370,\"Lv\":1},{\"Id\":18874369,\"Lv\":1},{\"Id\":18874371,\"Lv\":1}]}}",
                    run.WaitForRequest("CMD_CS_EquipCard_Save "));
                run.WaitForRequest("CMD_CS_EquipCard_SaveDefaultKey {\"DefaultKey\":\"Group_2\"}");

                run.Send("click _TalentBtn");
                Assert.Equal("1/2 1/2 1/1", Levels(run.WaitForDump("TalentEditPage(Clone)", "Toggle2 [Toggle] \"on\"")));
            }
        }

        [Fact]
        public void TheDefaultSetIsChosenAtTheOwnSeatOfAMatchedDesk()
        {
            string seatLabel = "_ChangeTalentBtn [Button]" + System.Environment.NewLine + "            Text [Text] ";
            using (var run = new StartRun(Path.Combine(StartRun.RepoRoot, "example", "replies.json")))
            {
                run.LogIn();
                run.Send("click _PvpBtn");
                run.Send("click CreateOrJoinPage(Clone)/MatchingXiuXianBtn");
                run.WaitForDump("DeskPage(Clone)", seatLabel + "\"方案1\"");

                run.Send("click Seat1/_ChangeTalentBtn");
                run.WaitForDump("ChangeTalentPage(Clone)", "\"方案2\"", "\"方案3\"");
                run.Send("click ChangeTalentPage(Clone)");    // a tap beside the sets closes the menu, sending nothing
                run.Send("wait 0.5");
                run.Send("click Seat1/_ChangeTalentBtn");
                run.Send("click TalentBtn3");
                Assert.Contains("{\"DefaultKey\":\"Group_3\"}", run.WaitForRequest("CMD_CS_EquipCard_SaveDefaultKey "));
                run.WaitForDump(seatLabel + "\"方案3\"");

                // Dawn leaves the matched desk: seat 2 shows the empty seat's name again.
                run.SendServer("push CMD_SC_Lobby_ExitDesk {\"SeatId\":2}");
                const string emptySeat2 = "(?s)Seat2 \\[Desk_SeaterScript\\]((?!Seat3 ).)*_PlayerNameText \\[Text\\] \"等待加入\"";
                string desk = run.Dump();
                for (int i = 0; i < 50 && !Regex.IsMatch(desk, emptySeat2); i++) desk = run.Dump();
                Assert.Matches(emptySeat2, desk);
            }
        }
    }
}
