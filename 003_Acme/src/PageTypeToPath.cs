/*
 * Maps each UI page class to the path string of its prefab, with Fight pages under
 * Prefabs/Fight/UI and Home pages under Prefabs/Home/UI. The static constructor fills the
 * dictionary once, before the first call to To. Nothing else writes to it afterwards, because the
 * field is private and readonly and only the constructor adds entries. To is the single lookup and
 * returns null for any type without an entry, so adding a page means adding a line here with the
 * new type and its path.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class PageTypeToPath
{
    /// <summary>
    /// The runtime runs this static constructor once, on first access to the class. Dictionary.Add
    /// throws ArgumentException on a repeated key, so listing the same type twice makes this
    /// constructor fail, and every later call to To then throws TypeInitializationException.
    /// </summary>
    static PageTypeToPath()
    {
        // Keys are compared as Type objects, so lookups match only the exact class; a subclass of
        // a listed page has no path unless it gets its own line.
        _PageTypeToPathDic = new Dictionary<Type, string>();

        // Paths carry no file extension and need not equal the type name: here AskIsBuyAreaPage
        // maps to a prefab named AskBuyAreaPage, so searching by class name alone can miss a
        // prefab.
        _PageTypeToPathDic.Add(typeof (AskIsBuyAreaPage), @"Prefabs/Fight/UI/AskBuyAreaPage");
        _PageTypeToPathDic.Add(typeof (AskBeforePkPage), @"Prefabs/Fight/UI/AskBeforePkPage");
        _PageTypeToPathDic.Add(typeof (BarBigOrSmallPage), @"Prefabs/Fight/UI/BarBigOrSmallPage");
        _PageTypeToPathDic.Add(typeof (BarContinuePage), @"Prefabs/Fight/UI/BarContinuePage");
        _PageTypeToPathDic.Add(typeof (BattleHandEquipCardPage), @"Prefabs/Fight/UI/BattleHandEquipCardPage");
        _PageTypeToPathDic.Add(typeof (BattleHandFeedCardPage), @"Prefabs/Fight/UI/BattleHandFeedCardPage");
        _PageTypeToPathDic.Add(typeof (BattleNewRoundPage), @"Prefabs/Fight/UI/BattleNewRoundPage");
        _PageTypeToPathDic.Add(typeof (BuyBuildingPage), @"Prefabs/Fight/UI/BuyBuildingPage");
        _PageTypeToPathDic.Add(typeof (BuyOrSellBuildingPage), @"Prefabs/Fight/UI/BuyOrSellBuildingPage");
        _PageTypeToPathDic.Add(typeof (ChangeDirectionPage), @"Prefabs/Fight/UI/ChangeDirectionPage");
        // This one Add is split over two lines; the path is still a single verbatim string.
        _PageTypeToPathDic.Add(typeof (ChooseAreaOrBuildingToSellPage),
            @"Prefabs/Fight/UI/ChooseAreaOrBuildingToSellPage");
        _PageTypeToPathDic.Add(typeof (ChooseAreaToBuildPage), @"Prefabs/Fight/UI/ChooseAreaToBuildPage");
        _PageTypeToPathDic.Add(typeof (ChooseAreaToPkPage), @"Prefabs/Fight/UI/ChooseAreaToPkPage");
        _PageTypeToPathDic.Add(typeof (ChooseFengShuiAreaPage), @"Prefabs/Fight/UI/ChooseFengShuiAreaPage");
        _PageTypeToPathDic.Add(typeof (ChooseGroupAreaPage), @"Prefabs/Fight/UI/ChooseGroupAreaPage");
        _PageTypeToPathDic.Add(typeof (ChooseMapInfoPage), @"Prefabs/Fight/UI/ChooseMapInfoPage");
        _PageTypeToPathDic.Add(typeof (ChooseOneAreaPage), @"Prefabs/Fight/UI/ChooseOneAreaPage");
        _PageTypeToPathDic.Add(typeof (ChooseOneCardPage), @"Prefabs/Fight/UI/ChooseOneCardPage");
        _PageTypeToPathDic.Add(typeof (ChoosePlayerPage), @"Prefabs/Fight/UI/ChoosePlayerPage");
        _PageTypeToPathDic.Add(typeof (DropCardNoticePage), @"Prefabs/Fight/UI/DropCardNoticePage");
        _PageTypeToPathDic.Add(typeof (DropCardPage), @"Prefabs/Fight/UI/DropCardPage");
        _PageTypeToPathDic.Add(typeof (EnterDoorPage), @"Prefabs/Fight/UI/EnterDoorPage");
        _PageTypeToPathDic.Add(typeof (GainCardNoticePage), @"Prefabs/Fight/UI/GainCardNoticePage");
        _PageTypeToPathDic.Add(typeof (HandCardPage), @"Prefabs/Fight/UI/HandCardPage");
        _PageTypeToPathDic.Add(typeof (ShowActCardsPage), @"Prefabs/Fight/UI/ShowActCardsPage");
        _PageTypeToPathDic.Add(typeof (ShowFightCardsPage), @"Prefabs/Fight/UI/ShowFightCardsPage");
        _PageTypeToPathDic.Add(typeof (ShowPicturePage), @"Prefabs/Fight/UI/ShowPicturePage");
        // The PvE and PvP result and reward pages are separate types, each with its own prefab, so
        // the caller chooses the page type and this table only supplies its path.
        _PageTypeToPathDic.Add(typeof (ShowFightLoseOrWinPage), @"Prefabs/Fight/UI/ShowFightLoseOrWinPage");
        _PageTypeToPathDic.Add(typeof (FightPveRewardPage), @"Prefabs/Fight/UI/FightPveRewardPage");
        _PageTypeToPathDic.Add(typeof (FightPveLevelUpRewardPage), @"Prefabs/Fight/UI/FightPveLevelUpRewardPage");
        _PageTypeToPathDic.Add(typeof (FightPveResultPage), @"Prefabs/Fight/UI/FightPveResultPage");
        _PageTypeToPathDic.Add(typeof (FightPvpResultPage), @"Prefabs/Fight/UI/FightPvpResultPage");
        _PageTypeToPathDic.Add(typeof (FightPvpRewardPage), @"Prefabs/Fight/UI/FightPvpRewardPage");
        _PageTypeToPathDic.Add(typeof (FightReportPlayerPage), @"Prefabs/Fight/UI/FightReportPlayerPage");
        _PageTypeToPathDic.Add(typeof (TriggerGuidePage), @"Prefabs/Fight/UI/TriggerGuidePage");
        _PageTypeToPathDic.Add(typeof (BarMainPage), @"Prefabs/Fight/UI/BarMainPage");
        _PageTypeToPathDic.Add(typeof (BattleMainPage), @"Prefabs/Fight/UI/BattleMainPage");
        _PageTypeToPathDic.Add(typeof (LuckyPage), @"Prefabs/Fight/UI/LuckyPage");
        _PageTypeToPathDic.Add(typeof (MonopolyPage), @"Prefabs/Fight/UI/MonopolyPage");
        _PageTypeToPathDic.Add(typeof (LittleGuidePage), @"Prefabs/Fight/UI/LittleGuidePage");
        _PageTypeToPathDic.Add(typeof (StorySkipPage), @"Prefabs/Fight/UI/StorySkipPage");
        // AskForRerollPage and AskForAssignRollPage are distinct entries, and
        // AskForAssignRoll2Page further down has its own prefab too, so each needs its own line.
        _PageTypeToPathDic.Add(typeof (AskForRerollPage), @"Prefabs/Fight/UI/AskForRerollPage");
        _PageTypeToPathDic.Add(typeof (AskForAssignRollPage), @"Prefabs/Fight/UI/AskForAssignRollPage");
        _PageTypeToPathDic.Add(typeof (FightResultLineGraphPage), @"Prefabs/Fight/UI/FightResultLineGraphPage");
        _PageTypeToPathDic.Add(typeof (UseItemInFightPage), @"Prefabs/Fight/UI/UseItemInFightPage");
        _PageTypeToPathDic.Add(typeof (StoryboardPage), @"Prefabs/Fight/UI/StoryboardPage");
        _PageTypeToPathDic.Add(typeof (DeveloperListPage), @"Prefabs/Fight/UI/DeveloperListPage");
        _PageTypeToPathDic.Add(typeof (AnsForSheMingYiJiPage), @"Prefabs/Fight/UI/AnsForSheMingYiJiPage");
        _PageTypeToPathDic.Add(typeof (ChooseCardOrMoneyPage), @"Prefabs/Fight/UI/ChooseCardOrMoneyPage");
        _PageTypeToPathDic.Add(typeof (WinConditionPage), @"Prefabs/Fight/UI/WinConditionPage");
        _PageTypeToPathDic.Add(typeof (PreFightWinConditionPage), @"Prefabs/Fight/UI/PreFightWinConditionPage");
        _PageTypeToPathDic.Add(typeof (PreFightGoPage), @"Prefabs/Fight/UI/PreFightGoPage");
        _PageTypeToPathDic.Add(typeof (FightRankLvChangedPage), @"Prefabs/Fight/UI/FightRankLvChangedPage");
        // These suffixed result pages are separate types from FightPveResultPage, so under the
        // exact-type rule each needs its own entry, even if it derives from that page.
        _PageTypeToPathDic.Add(typeof (FightPveResultPage_MoWang), @"Prefabs/Fight/UI/FightPveResultPage_MoWang");
        _PageTypeToPathDic.Add(typeof (FightPveResultPage_WorldBoss), @"Prefabs/Fight/UI/FightPveResultPage_WorldBoss");
        _PageTypeToPathDic.Add(typeof (FightPveResultPage_TianJiTower), @"Prefabs/Fight/UI/FightPveResultPage_TianJiTower");
        _PageTypeToPathDic.Add(typeof (SimpleChaDetailPage), @"Prefabs/Fight/UI/SimpleChaDetailPage");
        _PageTypeToPathDic.Add(typeof (FightBubbleChatHisPage), @"Prefabs/Fight/UI/FightBubbleChatHisPage");
        _PageTypeToPathDic.Add(typeof (KongTouPage), @"Prefabs/Fight/UI/KongTouPage");
        _PageTypeToPathDic.Add(typeof (BigReversePage), @"Prefabs/Fight/UI/BigReversePage");
        // Entries may be written as typeof(X) or typeof (X); the spacing does not change the key.
        _PageTypeToPathDic.Add(typeof(AskForAssignRoll2Page), @"Prefabs/Fight/UI/AskForAssignRoll2Page");
        _PageTypeToPathDic.Add(typeof (ShowPrefabPage), @"Prefabs/Fight/UI/ShowPrefabPage");
        _PageTypeToPathDic.Add(typeof(WatcherListPage), @"Prefabs/Fight/UI/WatcherListPage");
        _PageTypeToPathDic.Add(typeof(ChooseEnemyAreaWithBuildingPage), @"Prefabs/Fight/UI/ChooseEnemyAreaWithBuildingPage");
        _PageTypeToPathDic.Add(typeof(ChooseSelfAreaPage), @"Prefabs/Fight/UI/ChooseSelfAreaPage");
        _PageTypeToPathDic.Add(typeof(ChooseFSBuildingGoodOrBadPage), @"Prefabs/Fight/UI/ChooseFSBuildingGoodOrBadPage");
        _PageTypeToPathDic.Add(typeof(ChooseSkillTriggerYesOrNotPage), @"Prefabs/Fight/UI/ChooseSkillTriggerYesOrNotPage");
        // This is the last Fight entry, and every Fight entry above points into Prefabs/Fight/UI.
        _PageTypeToPathDic.Add(typeof(GuideTypeSelectPage), @"Prefabs/Fight/UI/GuideTypeSelectPage");

        // Home
        _PageTypeToPathDic.Add(typeof(HomeMainMenuPage), @"Prefabs/Home/UI/HomeMainMenuPage");
        // Home pages, starting with the main menu entry just above, point into Prefabs/Home/UI
        // instead. Both groups share one dictionary, so a type can appear in only one of them.
        _PageTypeToPathDic.Add(typeof(HomeChooseBuildingToCreatePage), @"Prefabs/Home/UI/HomeChooseBuildingToCreatePage");
        _PageTypeToPathDic.Add(typeof(HomeChooseAreaToCreatePage), @"Prefabs/Home/UI/HomeChooseAreaToCreatePage");
        _PageTypeToPathDic.Add(typeof(HomeUpgradePage), @"Prefabs/Home/UI/HomeUpgradePage");
        _PageTypeToPathDic.Add(typeof(HomeChooseAreaToUpgradePage), @"Prefabs/Home/UI/HomeChooseAreaToUpgradePage");
        _PageTypeToPathDic.Add(typeof(HomeCapturePage), @"Prefabs/Home/UI/HomeCapturePage");
        _PageTypeToPathDic.Add(typeof(HomeOtherMainMenuPage), @"Prefabs/Home/UI/HomeOtherMainMenuPage");
        _PageTypeToPathDic.Add(typeof(HomeChooseLeaguePage), @"Prefabs/Home/UI/HomeChooseLeaguePage");
        _PageTypeToPathDic.Add(typeof(HomeCaptureResultPage), @"Prefabs/Home/UI/HomeCaptureResultPage");
        _PageTypeToPathDic.Add(typeof(HomeLittleGuideAlphaPage), @"Prefabs/Home/UI/HomeLittleGuideAlphaPage");
        _PageTypeToPathDic.Add(typeof(HomeLittleGuideBetaPage), @"Prefabs/Home/UI/HomeLittleGuideBetaPage");
        _PageTypeToPathDic.Add(typeof(HomeGuidePage), @"Prefabs/Home/UI/HomeGuidePage");
        _PageTypeToPathDic.Add(typeof(HomeSettingPage), @"Prefabs/Home/UI/HomeSettingPage");
        _PageTypeToPathDic.Add(typeof(HomeManualPage), @"Prefabs/Home/UI/HomeManualPage");
        _PageTypeToPathDic.Add(typeof(HomeMapInfoPage), @"Prefabs/Home/UI/HomeMapInfoPage");
        _PageTypeToPathDic.Add(typeof(HomeAddBingLiPage), @"Prefabs/Home/UI/HomeAddBingLiPage");
        _PageTypeToPathDic.Add(typeof(HomeUseItemPage), @"Prefabs/Home/UI/HomeUseItemPage");
        _PageTypeToPathDic.Add(typeof(HomeBuyGoodsPage), @"Prefabs/Home/UI/HomeBuyGoodsPage");
        _PageTypeToPathDic.Add(typeof(HomeDispatchPage), @"Prefabs/Home/UI/HomeDispatchPage");
        _PageTypeToPathDic.Add(typeof(HomeDispatchChangeChaPage), @"Prefabs/Home/UI/HomeDispatchChangeChaPage");
        // The three ChuZhen guide entries are keyed by distinct types; their order here has no
        // effect on lookup.
        _PageTypeToPathDic.Add(typeof(HomeLittleGuideChuZhenFailPage), @"Prefabs/Home/UI/HomeLittleGuideChuZhenFailPage");
        _PageTypeToPathDic.Add(typeof(HomeLittleGuideChuZhenSucceedPage), @"Prefabs/Home/UI/HomeLittleGuideChuZhenSucceedPage");
        _PageTypeToPathDic.Add(typeof(HomeLittleGuideChuZhenPage), @"Prefabs/Home/UI/HomeLittleGuideChuZhenPage");
    }

    /// <summary>
    /// Declared after the static constructor but assigned inside it. Readonly prevents reassignment
    /// outside the constructor, while the dictionary itself is written only by the Adds above.
    /// </summary>
    private static readonly Dictionary<Type, string> _PageTypeToPathDic;

    /// <summary>
    /// Returns the prefab path for exactly this Type, or null when the type has no entry; a null
    /// argument makes ContainsKey throw ArgumentNullException.
    /// </summary>
    public static string To(Type type)
    {
        // ContainsKey followed by the indexer makes two lookups. The check avoids the
        // KeyNotFoundException the indexer would throw for an unknown type and gives callers a
        // null to test instead.
        if (!_PageTypeToPathDic.ContainsKey(type))
        {
            return null;
        }
        else
        {
            return _PageTypeToPathDic[type];
        }
    }
}
