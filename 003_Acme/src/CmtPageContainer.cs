using UnityEngine;
using System.Collections.Generic;
using AcmeFramework;

#if UNITY_EDITOR
using UnityEditor;
#endif

/*
 *   干掉了从文件加载页面的过程，代表敏捷（点击页->加载prefab->显示）策略
 * 
 */


public class CmtPageContainer : PageContainerBaseScript
{
    /// <summary>
    /// 页面到文件路径的映射
    /// </summary>
    protected Dictionary<EPageId, string> mPagePathMap;


    public CmtPageContainer()
    {
        mPagePathMap = new Dictionary<EPageId, string>();

        mPagePathMap.Add(EPageId.DashPage, "Prefabs/CmtScene/DashPage/DashPage");
        mPagePathMap.Add(EPageId.CreateOrJoinPage, "Prefabs/CmtScene/CreateOrJoinPage/CreateOrJoinPage");
        mPagePathMap.Add(EPageId.MapSelectPage, "Prefabs/CmtScene/MapSelectPage/MapSelectPage");
        mPagePathMap.Add(EPageId.ChaSelectPage, "Prefabs/CmtScene/ChaSelectPage/ChaSelectPage");
        mPagePathMap.Add(EPageId.SearchDeskPage, "Prefabs/CmtScene/SearchPage/SearchPage");
        mPagePathMap.Add(EPageId.DeskPage, "Prefabs/CmtScene/DeskPage/DeskPage");
        mPagePathMap.Add(EPageId.CarbonSessionSelectPage, "Prefabs/CmtScene/CarbonSessionSelectPage/CarbonSessionSelectPage");
        mPagePathMap.Add(EPageId.CarbonSelectPage, "Prefabs/CmtScene/CarbonSelectPage/CarbonSelectPage");
        mPagePathMap.Add(EPageId.SingleOrTeamPage, "Prefabs/CmtScene/SingleOrTeamPage/SingleOrTeamPage");
        mPagePathMap.Add(EPageId.TeamDeskPage, "Prefabs/CmtScene/DeskPage/TeamDeskPage");
        mPagePathMap.Add(EPageId.MoWangDeskPage, "Prefabs/CmtScene/DeskPage/MoWangDeskPage");
        mPagePathMap.Add(EPageId.MailPage, "Prefabs/CmtScene/MailPage/MailPage");
        mPagePathMap.Add(EPageId.MailContentPage, string.Empty);
        mPagePathMap.Add(EPageId.IntelligencePage, "Prefabs/CmtScene/IntelligencePage/IntelligencePage");
        mPagePathMap.Add(EPageId.FriendPage, "Prefabs/CmtScene/FriendPage/FriendPage");
        mPagePathMap.Add(EPageId.HandBookPage, "Prefabs/CmtScene/HandBookPage/HandBookPage");
        mPagePathMap.Add(EPageId.InfoPage, "Prefabs/CmtScene/InfoPage/InfoPage");
        mPagePathMap.Add(EPageId.SelectShopPage, "Prefabs/CmtScene/ShopPage/SelectShopPage");
        mPagePathMap.Add(EPageId.ItemShopPage, "Prefabs/CmtScene/ShopPage/ItemShopPage");
        mPagePathMap.Add(EPageId.MyItemPage, "Prefabs/CmtScene/MyItemPage/MyItemPage");
        mPagePathMap.Add(EPageId.UseItemPage, "Prefabs/CmtScene/MyItemPage/UseItemPage");
        mPagePathMap.Add(EPageId.MultiUseItemPage, "Prefabs/CmtScene/MyItemPage/MultiUseItemPage");
        mPagePathMap.Add(EPageId.QuestPage, "Prefabs/CmtScene/QuestPage/QuestPage");
        mPagePathMap.Add(EPageId.ChangeSmrPage, "Prefabs/CmtScene/ChangeSmrPage/ChangeSmrPage");
        mPagePathMap.Add(EPageId.PartSmrItemShopPage, "Prefabs/CmtScene/ShopPage/PartSmrItemShopPage");
        mPagePathMap.Add(EPageId.RdShopPage, "Prefabs/CmtScene/ShopPage/RdShopPage");
        mPagePathMap.Add(EPageId.LingHunShopPage, "Prefabs/CmtScene/ShopPage/LingHunShopPage");
        mPagePathMap.Add(EPageId.ActivityShopPage, "Prefabs/CmtScene/ShopPage/ActivityShopPage");
        mPagePathMap.Add(EPageId.MatchingPage, "Prefabs/CmtScene/Matching/MatchingPage");
        mPagePathMap.Add(EPageId.LuckDrawPage, "Prefabs/CmtScene/LuckDraw/LuckDrawPage");
        mPagePathMap.Add(EPageId.ChaCommentPage, "Prefabs/CmtScene/ChaCommentPage/ChaCommentPage");
        mPagePathMap.Add(EPageId.CharacterLevelUpSelectCharacterPage, "Prefabs/CmtScene/CharacterLevelUp/CharacterLevelUpSelectCharacterPage");
        mPagePathMap.Add(EPageId.CharacterCompositeSelectCharacterPage, "Prefabs/CmtScene/CharacterComposite/CharacterCompositeSelectCharacterPage");
        mPagePathMap.Add(EPageId.CharacterDressUpSelectCharacterPage, "Prefabs/CmtScene/CharacterDressUp/CharacterDressUpSelectCharacterPage");
        mPagePathMap.Add(EPageId.CharacterCompositePage, "Prefabs/CmtScene/CharacterComposite/CharacterCompositePage");
        mPagePathMap.Add(EPageId.CharacterLevelUpPage, "Prefabs/CmtScene/CharacterLevelUp/CharacterLevelUpPage");
        mPagePathMap.Add(EPageId.MysticShopPage, "Prefabs/CmtScene/MysticShopPage/MysticShopPage");
        mPagePathMap.Add(EPageId.TalentEditPage, "Prefabs/CmtScene/Talent/TalentEditPage");
        mPagePathMap.Add(EPageId.ManualPage, "Prefabs/CmtScene/Misc/ManualPage");
        mPagePathMap.Add(EPageId.AccPointRankPage, "Prefabs/CmtScene/AccPointRankPage/AccPointRankPage");
        mPagePathMap.Add(EPageId.BeInvitePage, "Prefabs/CmtScene/BeInvotePage/BeInvitePage");
        mPagePathMap.Add(EPageId.XieZuoTiaoZhanCreateOrJoinPage, "Prefabs/CmtScene/CreateOrJoinPage/XieZuoTiaoZhanCreateOrJoinPage");
        mPagePathMap.Add(EPageId.BuyGoodsPage, "Prefabs/CmtScene/BuyGoodsPage/BuyGoodsPage");
        mPagePathMap.Add(EPageId.BuyDrawGoodsPage, "Prefabs/CmtScene/ShopPage/BuyDrawGoodsPage");
        mPagePathMap.Add(EPageId.DailyCheckinPage, "Prefabs/CmtScene/CheckinPage/DailyCheckinPage");
        mPagePathMap.Add(EPageId.NewPlayerCheckinPage, "Prefabs/CmtScene/CheckinPage/CheckinPage_NewPlayer");
        mPagePathMap.Add(EPageId.BuyCurrencyPage, "Prefabs/CmtScene/ShopPage/BuyCurrencyPageScript");
        mPagePathMap.Add(EPageId.FirstPayPage, "Prefabs/CmtScene/ShopPage/FirstPayPage");
        mPagePathMap.Add(EPageId.ActivityPage, "Prefabs/CmtScene/ActivityPage/ActivityPage");
        mPagePathMap.Add(EPageId.ActivPage_Wheel, "Prefabs/CmtScene/ActivityPage/ActivPage_Wheel");
        mPagePathMap.Add(EPageId.ChaHandBookPage, "Prefabs/CmtScene/ChaHandBook/ChaHandBookPage");
        mPagePathMap.Add(EPageId.ChaDetailPage, "Prefabs/CmtScene/ChaDetail/ChaDetailPage");
        mPagePathMap.Add(EPageId.RankManualPage, "Prefabs/CmtScene/Misc/RankManualPage");
        mPagePathMap.Add(EPageId.MoWangRankPage, "Prefabs/CmtScene/Misc/MoWangRankPage");
        mPagePathMap.Add(EPageId.LuckyDrawManualPage, "Prefabs/CmtScene/Misc/LuckyDrawManualPage");
        mPagePathMap.Add(EPageId.PromptPage, "Prefabs/Pub/PromptyPage");

        mPagePathMap.Add(EPageId.GroupPage, "Prefabs/CmtScene/GroupPage/GroupPage");
        mPagePathMap.Add(EPageId.GroupMatchOrCreatePage, "Prefabs/CmtScene/GroupPage/GroupMatchOrCreatePage");
        mPagePathMap.Add(EPageId.BeInviteGroupPage, "Prefabs/CmtScene/BeInvotePage/BeInviteGroupPage");
        mPagePathMap.Add(EPageId.DressTestPage, "Prefabs/CmtScene/ShopPage/DressTestPage");
        mPagePathMap.Add(EPageId.SellItemPage, "Prefabs/CmtScene/ShopPage/SellItemPage");
        mPagePathMap.Add(EPageId.BubbleChatHisPage, "Prefabs/CmtScene/BubbleChatHisPage/BubbleChatHisPage");
        mPagePathMap.Add(EPageId.ChooseChaPage, "Prefabs/CmtScene/ChooseChaPage/ChooseChaPage");
        mPagePathMap.Add(EPageId.AddiPropChangedPage, "Prefabs/CmtScene/ChangeSmrPage/AddiPropChangedPage");
        mPagePathMap.Add(EPageId.ReportPlayerPage, "Prefabs/CmtScene/Misc/ReportplayerPage");
        mPagePathMap.Add(EPageId.GMatchPage, "Prefabs/CmtScene/GMatchPage/GMatchPage");
        mPagePathMap.Add(EPageId.SelectGMatchRoomPage, "Prefabs/CmtScene/GMatchPage/SelectGMatchRoomPage");
        mPagePathMap.Add(EPageId.GMatchRewardsPage, "Prefabs/CmtScene/GMatchPage/GMatchRwardslPage");
        mPagePathMap.Add(EPageId.GMatchTimelinePage, "Prefabs/CmtScene/GMatchPage/GMatchTimelinelPage");
        mPagePathMap.Add(EPageId.GMatchRulePage, "Prefabs/CmtScene/GMatchPage/GMatchRulePage");
        mPagePathMap.Add(EPageId.PlayerDetailPage, "Prefabs/CmtScene/InfoPage/PlayerDetailPage");
        mPagePathMap.Add(EPageId.BanPickPage, "Prefabs/CmtScene/DeskPage/BanPickPage");
        mPagePathMap.Add(EPageId.ExchangePage, "Prefabs/CmtScene/ShopPage/ExchangePage");
        mPagePathMap.Add(EPageId.ExchangeLingHunPage, "Prefabs/CmtScene/ShopPage/ExchangeLingHunPage");
        mPagePathMap.Add(EPageId.TipsPage, "Prefabs/CmtScene/Misc/TipsPage");
        mPagePathMap.Add(EPageId.CmtShowPrefabPage, "Prefabs/CmtScene/CmtShowPrefabPage/CmtShowPrefabPage");
        mPagePathMap.Add(EPageId.VipBoardsPage, "Prefabs/CmtScene/Vip/VipShowBoardsPage");

        mPagePathMap.Add(EPageId.CheckinPage_NianShou, "Prefabs/CmtScene/CheckinPage/CheckinPage_NianShou");
        mPagePathMap.Add(EPageId.WorldBossPage, "Prefabs/CmtScene/WorldBoss/WorldBossPage");
        mPagePathMap.Add(EPageId.CarbonDetailsPage_Story, "Prefabs/CmtScene/CarbonSelectPage/CarbonDetailsPage_Story");
        mPagePathMap.Add(EPageId.CarbonDetailsPage_Practice, "Prefabs/CmtScene/CarbonSelectPage/CarbonDetailsPage_Practice");
        mPagePathMap.Add(EPageId.CarbonDetailsPage_MoWang, "Prefabs/CmtScene/CarbonSelectPage/CarbonDetailsPage_MoWang");
        mPagePathMap.Add(EPageId.CarbonDetailsPage_WorldBoss, "Prefabs/CmtScene/CarbonSelectPage/CarbonDetailsPage_WorldBoss");
        mPagePathMap.Add(EPageId.TianJiTowerPage, "Prefabs/CmtScene/TianJiTower/TianJiTowerPage");
        mPagePathMap.Add(EPageId.TianJiTowerRewardPage, "Prefabs/CmtScene/TianJiTower/TianJiTowerRewardPage");

        mPagePathMap.Add(EPageId.WriteMailPage, "Prefabs/CmtScene/MailPage/WriteMailPage");
        mPagePathMap.Add(EPageId.CheckinPage_WuYi, "Prefabs/CmtScene/CheckinPage/CheckinPage_WuYi");

        mPagePathMap.Add(EPageId.JuBaoPen, "Prefabs/CmtScene/ActivityPage/ActivPage_JuBaoPen");

        mPagePathMap.Add(EPageId.WorldBossPage_LvBu, "Prefabs/CmtScene/WorldBoss/WorldBossPage_LvBu");
        mPagePathMap.Add(EPageId.Grid9Page, "Prefabs/CmtScene/Grid9Page/Grid9Page");
        mPagePathMap.Add(EPageId.BuySetPage, "Prefabs/CmtScene/BuyGoodsPage/BuySetPage");         //组合礼包
    }

    protected override PageBaseScript CreatePage(int pageId)
    {
        string sPath = null;
        mPagePathMap.TryGetValue((EPageId)pageId, out sPath);
        if (null == sPath)
        {
            return null;
        }
        GameObject cPage = Resources.Load<GameObject>(sPath);
        if (null == cPage)
        {
            return null;
        }

        PageBaseScript cScript = cPage.GetComponent<PageBaseScript>();
        if (null == cScript || cScript.GetPageId() != pageId)
        {
            return null;
        }

        PageBaseScript cNewScript = GameObject.Instantiate(cPage).GetComponent<PageBaseScript>();
        cNewScript.PageContainer = this;
        return cNewScript;
    }
}
