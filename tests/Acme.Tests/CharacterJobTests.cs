/*
 * End-to-end tests drive a running client through StartRun. Each logs in and clicks the lobby
 * character button, then sends click and type commands by object path and waits for UI dumps
 * holding given text. Outcomes are checked in two ways: through dump text such as labels, toasts
 * and object names, and through the requests the server side logged, via WaitForRequest and
 * ServerLog. Character ids, fragment counts, coins and comments in the asserts come from
 * example/replies.json, so they change with that file. Each test holds its StartRun in a using
 * block, so the run is disposed even when an assertion fails.
 */
using System.IO;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The character jobs as a player does them from the README: log in to the lobby (the start against the
    /// stand-in servers answering from example/replies.json), press the lobby's character button and go on
    /// from the hand book. The replies file gives the player characters 11, 12 (wearing the wooden sword)
    /// and 13 at level 2, fragments of 13 and 14, and answers each character command.
    /// </summary>
    public class CharacterJobTests
    {
        /// <summary>
        /// Path prefixes of the hand book and detail pages as they appear in dumps; clicks join
        /// them with child names.
        /// </summary>
        const string HandBook = "ChaHandBookPage(Clone)/";
        const string Detail = "ChaDetailPage(Clone)/";

        static string Replies
        {
            // Building the path from StartRun.RepoRoot keeps the tests independent of the working
            // directory.
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        /// <summary>A run logged in as the login job does, with the hand book opened from the lobby (ended
        /// again when that fails).</summary>
        static StartRun OpenHandBook()
        {
            // If logging in or opening the hand book throws, the run is disposed before the
            // rethrow, since no caller's using block holds it yet.
            var run = new StartRun(Replies);
            try
            {
                LogInAndOpenHandBook(run);
            }
            catch
            {
                run.Dispose();
                throw;
            }
            return run;
        }

        static void LogInAndOpenHandBook(StartRun run)
        {
            run.LogIn();
            run.Send("click DashPage(Clone)/_CharacterBtn");
            // Waiting until the page shows in a dump ensures that later clicks land on a page that
            // has been built.
            run.WaitForDump("ChaHandBookPage(Clone)");
        }

        static void OpenDetail(StartRun run, int chaId)
        {
            // Cells are named by character id, so the path reaches the head button of one
            // character.
            run.Send("click " + HandBook + "_Content/" + chaId + "/_CharacterHead");
            run.WaitForDump("ChaDetailPage(Clone)");
        }

        [Fact]
        public void TheHandBookListsOwnedCharactersBeforeLockedOnesAndFiltersByLeague()
        {
            using (StartRun run = OpenHandBook())
            {
                // Waiting for cell 14, the last one checked, ensures the list is complete before
                // positions are compared.
                string all = run.WaitForDump("        14 [ChaHandBookCellView]");
                Assert.Contains("_LevelText [Text] \"Lv.2\"", all);
                // Dump order stands for display order: owned 11, then owned 13, then locked 14.
                // The eight-space indent matches cells only at the list's depth.
                int owned = all.IndexOf("        13 [ChaHandBookCellView]"), locked = all.IndexOf("        14 [ChaHandBookCellView]");
                Assert.True(all.IndexOf("        11 [") < owned && owned < locked);
                // The locked character shows no level and its fragments against what composing needs.
                Assert.Contains("_LevelText [Text] \"\"", all.Substring(locked));
                // 12/10 shows 12 fragments held against the 10 that composing needs.
                Assert.Contains("mLbl_Progress [Text] \"12/10\"", all.Substring(locked));
                run.WaitForRequest("CMD_CS_Player_SelectPlayer", "CMD_SC_Character_GetUnlockedChas");

                // The league tab filters the cells, so 12 stays and 13 goes.
                run.Send("click " + HandBook + "_TabGroup/TabShu");
                string shu = run.WaitForDump("_SelectedGo");
                // Only the text after _Content is searched, so matching names elsewhere in the
                // dump don't count.
                string cells = shu.Substring(shu.IndexOf("_Content"));
                Assert.Contains("        12 [ChaHandBookCellView]", cells);
                Assert.DoesNotContain("        13 [ChaHandBookCellView]", cells);
            }
        }

        [Fact]
        public void TheDetailsShowTheLevelSkillSelfEquipCardAndBonusesOfTheLevel()
        {
            using (StartRun run = OpenHandBook())
            {
                OpenDetail(run, 13);
                // Character 13's detail shows name 小明 at level 2, skill 招财, its own equip card,
                // and the level's bonus lines joined by newlines.
                string detail = run.WaitForDump("_Name [Text] \"小明\"");
                Assert.Contains("_LvLabel [Text] \"Lv.2\"", detail);
                Assert.Contains("_NameText [Text] \"招财\"", detail);
                Assert.Contains("Card_18874381 [CmtCardScript]", detail);
                Assert.Contains("_LevelAddText [Text] \"过路费收入+2%\\n建造费用-1%\\n自带武器等级+0\\n\"", detail);

                // The next character, 14, is not owned, so it shows the compose button and no
                // upgrade button.
                run.Send("click " + Detail + "NextChaBtn");
                string locked = run.WaitForDump("_Name [Text] \"小刚\"");
                Assert.Contains("_CompositeBtn [Button]", locked);
                Assert.DoesNotContain("_UpgreadeBtn", locked);
            }
        }

        [Fact]
        public void LevelUpSpendsFragmentsAndCoinsAndRefusesWithTooFewFragments()
        {
            using (StartRun run = OpenHandBook())
            {
                OpenDetail(run, 13);
                run.Send("click " + Detail + "_UpgreadeBtn");
                // Before the click, the level-up page shows 12 of 10 fragments.
                run.WaitForDump("CharacterLevelUpPage(Clone)", "_ProgressText [Text] \"12/10\"");
                run.Send("click CharacterLevelUpPage(Clone)/_LevelUpBtn");
                // After success the counter reads 2/20: 12 less the 10 paid, against the 20 the
                // next level asks. The coin label reads 49600.
                string done = run.WaitForDump("\"角色升级成功\"", "_ProgressText [Text] \"2/20\"");
                Assert.Contains("_LvLabel [Text] \"Lv.3\"", done);
                Assert.Contains("_CoinCntText [Text] \"49600\"", done);
                run.WaitForRequest("CMD_CS_Character_Upgrade {\"ChaId\":13,\"ToLv\":3}");

                // 2 own, 3 league and 10 omni fragments don't pay the 20 the next level needs.
                run.Send("click CharacterLevelUpPage(Clone)/_LevelUpBtn");
                run.WaitForDump("\"碎片不足，无法升级\"");
                // Only one upgrade request is in the log, so the refused second click sent
                // nothing.
                Assert.Single(run.ServerLog.Split('\n'), l => l.Contains("CMD_CS_Character_Upgrade"));
            }
        }

        [Fact]
        public void ComposingALockedCharacterFromFragmentsOwnsIt()
        {
            using (StartRun run = OpenHandBook())
            {
                OpenDetail(run, 13);
                // The detail page moves to 14, whose compose page shows 12 of the 10 fragments it
                // needs.
                run.Send("click " + Detail + "NextChaBtn");
                run.Send("click " + Detail + "_CompositeBtn");
                run.WaitForDump("CharacterCompositePage(Clone)", "_ProgressText [Text] \"12/10\"");
                run.Send("click CharacterCompositePage(Clone)/OkBtn");
                // Waiting for _UpgreadeBtn shows that 14 is now owned, since the first detail test
                // showed the button only for owned characters.
                string owned = run.WaitForDump("\"角色合成成功\"", "_UpgreadeBtn");
                Assert.DoesNotContain("CharacterCompositePage(Clone)", owned);
                Assert.Contains("_LvLabel [Text] \"Lv.1\"", owned);
                // 14's cell now counts 2 of 5: 12 less the 10 spent, against the 5 the next level
                // needs.
                Assert.Contains("mLbl_Progress [Text] \"2/5\"", owned.Substring(owned.IndexOf("        14 [ChaHandBookCellView]")));
                run.WaitForRequest("CMD_CS_Character_Comp {\"ChaId\":14}");
            }
        }

        [Fact]
        public void SkinsAreHiddenWornTakenOffAndCopiedWithTheChangedPropertiesShown()
        {
            using (StartRun run = OpenHandBook())
            {
                const string page = "ChangeSmrPage(Clone)/";
                OpenDetail(run, 12);
                run.Send("click " + Detail + "_ChangeSmrBtn");
                // The skin page is ready once its list shows 铁扇.
                run.WaitForDump("ChangeSmrPage(Clone)", "_Name [Text] \"铁扇\"");
                // Hiding and then showing the weapon slot swaps each button for the other in turn.
                run.Send("click " + page + "_SlotGroup/WeaponSlot/_HideBtn");
                run.WaitForDump("_ShowBtn [Button]");
                run.Send("click " + page + "_SlotGroup/WeaponSlot/_ShowBtn");
                run.WaitForDump("_HideBtn [Button]");
                // Wearing 218103810, IronFan in CharacterRuleTests, reports road toll going from
                // +5% to +0% and starting cash going from +0 to +1000.
                run.Send("click " + page + "_Content/218103810/_UpBtn");
                string props = run.WaitForDump("AddiPropChangedPage(Clone)");
                Assert.Contains("过路费收入 +5% → +0%", props);
                Assert.Contains("初始资金 +0 → +1000", props);
                run.Send("click AddiPropChangedPage(Clone)/CloseBtn");
                // Taking the same part off reverses the cash bonus.
                run.Send("click " + page + "_Content/218103810/_DownBtn");
                run.WaitForDump("AddiPropChangedPage(Clone)", "初始资金 +1000 → +0");
                run.Send("click AddiPropChangedPage(Clone)/CloseBtn");
                // The part asked for is worn, whatever was worn before.
                run.Send("click " + page + "_Content/218103809/_UpBtn");
                string worn = run.WaitForDump("AddiPropChangedPage(Clone)", "过路费收入 +0% → +5%");
                // The weapon mesh now shows the wooden sword mesh, and the iron fan mesh is gone.
                Assert.Contains("wp [SkinnedMeshRenderer] \"Wp_MuJian\"", worn);
                Assert.DoesNotContain("Wp_TieShan", worn);
                run.Send("click AddiPropChangedPage(Clone)/CloseBtn");
                run.Send("click " + page + "_DressForAllBtn");
                run.WaitForDump("\"统一着装成功\"");

                // The log holds a request for each step above: hide and show part 4, wear the fan,
                // take off part 4, wear the sword, then copy the set to all, followed by GetCha.
                run.WaitForRequest("CMD_CS_Character_SetSmrHideState {\"ChaId\":12,\"Part\":4,\"IsHide\":true}");
                run.WaitForRequest("CMD_CS_Character_SetSmrHideState {\"ChaId\":12,\"Part\":4,\"IsHide\":false}");
                run.WaitForRequest("CMD_CS_Character_WearPartSmr {\"ChaId\":12,\"PartSmrId\":218103810}");
                run.WaitForRequest("CMD_CS_Character_UnwearPartSmr {\"ChaId\":12,\"Part\":4}");
                run.WaitForRequest("CMD_CS_Character_WearPartSmr {\"ChaId\":12,\"PartSmrId\":218103809}");
                run.WaitForRequest("CMD_CS_Character_CopyPartSmrs {\"ChaId\":12}", "CMD_SC_Character_GetCha");
            }
        }

        [Fact]
        public void CommentsAreReadAndPostedAndAnEmptyOneIsNotSent()
        {
            using (StartRun run = OpenHandBook())
            {
                const string page = "ChaCommentPage(Clone)/";
                OpenDetail(run, 13);
                run.Send("click " + Detail + "ChaCommentBtn");
                // The list is loaded once 碎片好难攒 shows, and the comment 升到三级后过路费很可观 carries the top
                // flag.
                string list = run.WaitForDump("_Content [Text] \"碎片好难攒\"");
                Assert.Contains("_TopFlag", list.Substring(list.IndexOf("升到三级后过路费很可观")));

                // This click comes with the input still empty, and the single write request
                // asserted below shows that it sent nothing.
                run.Send("click " + page + "SendBtn");
                run.Send("type " + page + "_InputField 小明真好用");
                run.Send("click " + page + "SendBtn");
                run.WaitForDump("_NameText [Text] \"Tester\"", "_Content [Text] \"小明真好用\"");
                // Posting goes to the /ChaComment/WriteChaComment path with ChaId and Content
                // fields instead of a CMD request.
                run.WaitForRequest("/ChaComment/WriteChaComment", "ChaId=13", "Content=小明真好用");
                Assert.Single(run.ServerLog.Split('\n'), l => l.Contains("/ChaComment/WriteChaComment"));
            }
        }
    }
}
