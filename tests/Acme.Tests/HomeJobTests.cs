/*
 * Drives a fresh logged-in StartRun session per test by sending click, type and wait commands,
 * then asserts on the UI dumps that WaitForDump returns and on the requests found in the server
 * log. The private helpers go in a fixed order: LogIn, then EnterAndBuildTheCityHall, then
 * Collect, since each leaves the home in the state the next one's clicks expect. The three tests
 * then build and upgrade the mint with gems, dispatch characters to the friend and settle early,
 * and raid and gift the friend before reading the records.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The hometown jobs from the lobby's home button, against example/replies.json: the login pushes a home
    /// with no league and no 城主府 but three old buildings, its records and a friend (Rival). Choosing the
    /// league and the guided build of the 城主府 come first, as they unlock the home's menu.
    /// </summary>
    public class HomeJobTests
    {
        /// <summary>
        /// Path prefix of the home menu's objects; the trailing slash lets a child name be
        /// appended, and TrimEnd('/') strips it where the page itself is awaited.
        /// </summary>
        const string Menu = "HomeMainMenuPage(Clone)/";

        static StartRun LogIn()
        {
            var run = new StartRun(Path.Combine(StartRun.RepoRoot, "example", "replies.json"));
            run.LogIn();
            return run;
        }

        /// <summary>Enters the home (its dump goes to home), chooses league 2 and builds the 城主府 on area 8 as the guide leads; the dump then.</summary>
        static string EnterAndBuildTheCityHall(StartRun run, out string home)
        {
            run.Send("click _HomeBtn");
            // Waiting for area:19 as well as the league page keeps the dump from being taken
            // before the home's areas are drawn, since the test checks area contents in it.
            home = run.WaitForDump("HomeChooseLeaguePage(Clone)", "area:19");
            run.Send("click HomeChooseLeaguePage(Clone)/Toggles/2");
            run.Send("click HomeChooseLeaguePage(Clone)/YesBtn");
            // This hint only shows once the league is chosen, so waiting for it keeps the build
            // clicks from running ahead of the league step.
            run.WaitForDump("_Text [Text] \"领地还没有城主府，点击建造\"");
            run.Send("click " + Menu + "_LeftBtnGos/_CreateBtn");
            // Toggle 11 is the building the test later finds in the CreateBuilding request as
            // BuildingId 11.
            run.Send("click HomeChooseBuildingToCreatePage(Clone)/Toggles/11");
            run.Send("click HomeChooseBuildingToCreatePage(Clone)/_YesBtn");
            // Both the hint and the finger must be shown before area 8 is clicked, or the click
            // would come before the area choice is offered.
            run.WaitForDump("_Text [Text] \"选择一块空地\"", "AreaFinger(Clone)");
            run.Send("click area:8");
            run.WaitForDump("_Text [Text] \"点击确定，开始建造\"");
            run.Send("click HomeChooseAreaToCreatePage(Clone)/_YesBtn");
            // The returned dump is taken only once the success title and the new building are both
            // present.
            return run.WaitForDump("_TitleText [Text] \"城主府建造成功\"", "ChengZhuFu(Clone)");
        }

        /// <summary>Collects, which the guide asks for next, and closes the items received; the dump that shows them.</summary>
        static string Collect(StartRun run)
        {
            run.Send("click " + Menu + "_LeftBtnGos/_CollectBtn");
            // Both counts must appear, so the dump holds the whole list of received items before
            // it is returned.
            string collected = run.WaitForDump("ReceiveItemPage(Clone)", "_CountText [Text] \"×1000\"", "_CountText [Text] \"×100\"");
            // Closing the received page is needed before any later click on the home menu.
            run.Send("click ReceiveItemPage(Clone)/OkBtn");
            return collected;
        }

        [Fact]
        public void TheGuideBuildsTheCityHallThenCollectAndUpgradeChangeTheMoney()
        {
            using (StartRun run = LogIn())
            {
                string built = EnterAndBuildTheCityHall(run, out string home);
                Assert.Contains("_Text [Text] \"选择一个阵营，你的领地将由该阵营的武将守卫\"", home);
                // The regex puts ZhuBiChang directly under area 2's _AreaGo, so it checks which
                // building stands on which area, not just that both names occur.
                Assert.Matches("area:2 \\[HomeAreaView\\]\\n\\s+_AreaGo\\n\\s+ZhuBiChang\\(Clone\\)", home);
                Assert.Equal(2, Regex.Matches(home, "_Head \\[HomeBuildingCanvas\\]").Count);   // 铸币厂 and 兵营 have stock to collect
                Assert.Contains("_CoinTransitionNumber [TransitionNumber, Text] \"50000\"", home);
                run.WaitForRequest("CMD_CS_Hometown_SetLeague {\"League\":2}");
                Assert.Contains("CMD_CS_Hometown_CreateBuilding {\"AreaId\":8,\"BuildingId\":11}", run.WaitForRequest("CMD_CS_Hometown_CreateBuilding"));
                Assert.Matches("area:8 \\[HomeAreaView\\]\\n\\s+_AreaGo\\n\\s+ChengZhuFu\\(Clone\\)", built);
                // 50000 falling to 49000 shows the build cost 1000 coins.
                Assert.Contains("_CoinTransitionNumber [TransitionNumber, Text] \"49000\"", built);

                string collected = Collect(run);
                // Collecting brings the coins from 49000 back to 50000, so 1000 coins were
                // collected.
                Assert.Contains("_CoinTransitionNumber [TransitionNumber, Text] \"50000\"", collected);
                Assert.Contains("_BingLiTransitionNumber [TransitionNumber, Text] \"600\"", collected);
                run.WaitForRequest("CMD_CS_RemoteStorage_SaveElem {\"Elem\":{\"Key\":\"HomeCollect\",\"Val\":\"pass\"}}");
                // After the pause a second collect finds nothing to take and only the toast
                // appears.
                run.Send("wait 1.5");
                run.Send("click " + Menu + "_LeftBtnGos/_CollectBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"暂时没有可收取的资源\"");

                run.Send("click " + Menu + "_LeftBtnGos/_UpgradeBtn");
                run.Send("click area:2");
                run.WaitForDump("_LevelText [Text] \"Lv.1\"", "_NameText [Text] \"铸币厂\"");
                run.Send("click HomeChooseAreaToUpgradePage(Clone)/YesBtn");
                run.WaitForDump("_NewLevelText [Text] \"Lv.2\"");
                // The gems' quick upgrade first: its own level and price.
                run.Send("click HomeUpgradePage(Clone)/QuickUpgradeBtn");
                // The quick upgrade asks 20 gems; the money text then reads 80, and after the
                // second quick upgrade 60.
                run.WaitForDump("_DiamondText [Text] \"20\"");
                run.Send("click TwoTimesConfirmationDiamondBox(Clone)/YesBtn");
                Assert.Contains("_CurrencyTransitionNumber [TransitionNumber, Text] \"80\"", run.WaitForDump("_TitleText [Text] \"铸币厂升到了2级\""));
                run.WaitForRequest("CMD_CS_Hometown_UpgradeBuilding {\"AreaId\":2,\"IsUseDiamond\":true}");

                run.Send("click " + Menu + "_LeftBtnGos/_UpgradeBtn");
                // Yes before an area is chosen does nothing, though the last visit chose area 2.
                run.Send("click HomeChooseAreaToUpgradePage(Clone)/YesBtn");
                run.Send("click area:2");
                Assert.DoesNotContain("HomeUpgradePage(Clone)", run.WaitForDump("_LevelText [Text] \"Lv.2\""));
                run.Send("click HomeChooseAreaToUpgradePage(Clone)/YesBtn");
                run.WaitForDump("_NewLevelText [Text] \"Lv.3\"");
                run.Send("click HomeUpgradePage(Clone)/UpgradeBtn");
                // The plain upgrade to Lv.3 is refused for lack of materials, so the gems are used
                // a second time.
                run.WaitForDump("_ToastText(Clone) [Text] \"升级材料不足\"");
                run.Send("click HomeUpgradePage(Clone)/QuickUpgradeBtn");
                run.WaitForDump("_DiamondText [Text] \"20\"");
                run.Send("click TwoTimesConfirmationDiamondBox(Clone)/YesBtn");
                string lv3 = run.WaitForDump("_TitleText [Text] \"铸币厂升到了3级\"");
                Assert.Contains("_CurrencyTransitionNumber [TransitionNumber, Text] \"60\"", lv3);
                // Coins stay at 50000 through both quick upgrades, and no upgrade request without
                // gems was ever logged.
                Assert.Contains("_CoinTransitionNumber [TransitionNumber, Text] \"50000\"", lv3);
                Assert.DoesNotContain("\"IsUseDiamond\":false", run.ServerLog);

                run.Send("click " + Menu + "_RightBtnGos/_ExitBtn");
                // Leaving through the exit button returns to the lobby scene.
                run.WaitForDump("scene CmtScene", "DashPage(Clone)");
            }
        }

        [Fact]
        public void ACharacterDispatchedToAFriendIsSettledEarlyWithGems()
        {
            using (StartRun run = LogIn())
            {
                EnterAndBuildTheCityHall(run, out _);
                Collect(run);
                run.Send("click " + Menu + "_LeftBtnGos/_DispatchBtn");
                run.Send("click HomeCaptureCell(Clone)/_CaptureBtn");
                run.WaitForDump("_DescText [Text] \"派遣角色协助<color=#6d9bf5>Rival</color>守卫领地\"");
                run.Send("click HomeDispatchPage(Clone)/_DispatchGo/DispatchBtn");
                // Dispatching before any character is chosen only toasts; the request awaited
                // below is sent after AutoBtn picks characters.
                run.WaitForDump("_ToastText(Clone) [Text] \"请选择派遣的角色\"");
                run.Send("click HomeDispatchPage(Clone)/_DispatchGo/AutoBtn");
                // AutoBtn's choice totals 410 troops, and the request then names characters 11 and
                // 13 for target p2002.
                run.WaitForDump("_BingLiTotalCntText [Text] \"总兵力：410\"");
                run.Send("click HomeDispatchPage(Clone)/_DispatchGo/DispatchBtn");
                run.WaitForRequest("CMD_CS_Hometown_PaiQian {\"TarPlayerId\":\"p2002\",\"ChaIdList\":[11,13]}");
                // The seconds of the two-hour countdown depend on timing, so only the minutes are
                // fixed and the seconds match any two digits.
                Assert.Matches("_DispatchingCountDownText \\[Text\\] \"01:59:[0-9]{2}\"", run.WaitForDump("_DispatchBtnText [Text] \"派遣中\""));

                run.Send("click " + Menu + "_LeftBtnGos/_DispatchBtn");
                // Reopening the page shows the dispatching section with its quick-finish button
                // instead of the dispatch form.
                run.WaitForDump("_DispatchingGo", "QuickFinishBtn");
                run.Send("click HomeDispatchPage(Clone)/_DispatchingGo/QuickFinishBtn");
                run.WaitForDump("_SayText [Text] \"是否花费宝石立即完成派遣？\"");
                run.Send("click TwoTimesConfirmationDiamondBox(Clone)/YesBtn");
                run.WaitForRequest("CMD_CS_Hometown_SettlePaiQian {}");
                // Settling early yields 500 of an item, and the same dump shows the button text
                // back at its idle value.
                string settled = run.WaitForDump("ReceiveItemPage(Clone)", "_CountText [Text] \"×500\"");
                Assert.Contains("_DispatchBtnText [Text] \"派遣\"", settled);
                Assert.Contains("_TitleText [Text] \"你协助<color=#6d9bf5>Rival</color>守卫了领地\"", settled);
            }
        }

        [Fact]
        public void AFriendsHomeIsVisitedPlunderedAndGivenAGiftAndTheRecordsClearTheLobbyBadge()
        {
            using (StartRun run = LogIn())
            {
                // The badge on the lobby's home button is checked before the home is entered,
                // while the login's records are still unread.
                Assert.Contains("_HomeFlagImage [Image]", run.Dump());   // the records pushed at login are unread
                EnterAndBuildTheCityHall(run, out _);
                Collect(run);
                run.Send("click " + Menu + "_LeftBtnGos/_CaptureBtn");
                run.Send("click HomeCaptureCell(Clone)/_GiftBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"已赠送\"");
                // The gift goes to p2002 with the GiveType shown, before the raid.
                run.WaitForRequest("CMD_CS_Hometown_GiveGift {\"TarPlayerId\":\"p2002\",\"GiveType\":\"求和\"}");
                run.Send("click HomeCaptureCell(Clone)/_CaptureBtn");
                string visit = run.WaitForDump("HomeOtherMainMenuPage(Clone)", "DiceBtn");
                Assert.Contains("_OwnerNameText [Text] \"Rival\"", visit);
                Assert.Matches("area:8 \\[HomeAreaView\\]\\n\\s+_AreaGo\\n\\s+ChengZhuFu\\(Clone\\)", visit);
                run.Send("click HomeOtherMainMenuPage(Clone)/DiceBtn");
                // Only the first dice click sends EnterOther; the dump then already shows 50200
                // coins, 200 above the 50000 after collecting.
                run.WaitForRequest("CMD_CS_Hometown_EnterOther {\"PlayerId\":\"p2002\"}");
                run.WaitForDump("HomeOtherMainMenuPage(Clone)", "DiceBtn", "_CoinTransitionNumber [TransitionNumber, Text] \"50200\"");
                run.Send("click HomeOtherMainMenuPage(Clone)/DiceBtn");
                // The second dice click plays the raid to its result page with the win title.
                string result = run.WaitForDump("HomeCaptureResultPage(Clone)", "_WinTitleImage");
                Assert.Contains("_CoinText [Text] \"200\"", result);
                // The raid gains 200 coins and costs 30 troops.
                Assert.Contains("_BingLiText [Text] \"-30\"", result);

                run.Send("click HomeCaptureResultPage(Clone)/BackBtn");
                string back = run.WaitForDump(Menu.TrimEnd('/'), "_TitleText [Text] \"你掠夺了<color=#6d9bf5>Rival</color>的领地\"");
                Assert.Contains("_FlagImage [Image]", back);    // the records are not read yet
                // Back in the own home, the visited owner's section is gone.
                Assert.DoesNotContain("_OwnerGo", back);
                run.Send("click " + Menu + "_LeftBtnGos/_CaptureBtn");
                run.WaitForDump("_BtnText [Text] \"已进攻\"");       // one plunder a day: the attack button is off
                run.Send("click HomeCaptureCell(Clone)/_CaptureBtn");
                run.Send("click HomeCapturePage(Clone)/CloseBtn");
                // With the attack spent, clicking capture and closing the page must not enter the
                // friend's home again.
                Assert.DoesNotContain("HomeOtherMainMenuPage(Clone)", run.WaitForDump(Menu.TrimEnd('/')));
                run.Send("click " + Menu + "_HomeRecordPage/_RecordBtn");
                string records = run.WaitForDump("_CloseBtn [Button]");
                Assert.Contains("_ContentText [Text] \"<color=#6d9bf5>Rival</color>掠夺了你的领地\"", records);
                Assert.Contains("_TitleText [Text] \"<color=#6d9bf5>Rival</color>送来了和平的礼物\"", records);
                // Opening the records clears their flag, which the lobby badge follows after
                // leaving by the settings page.
                Assert.DoesNotContain("_FlagImage", records);
                run.Send("click " + Menu + "_RightBtnGos/_SettingBtn");
                run.Send("click HomeSettingPage(Clone)/ExitBtn");
                Assert.DoesNotContain("_HomeFlagImage", run.WaitForDump("scene CmtScene", "DashPage(Clone)"));
            }
        }
    }
}
