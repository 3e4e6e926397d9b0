/*
 * The world boss page. On entry it subscribes to the boss service's data event and asks for fresh
 * data. Each data event refills the damage ranking, the attack or defend button, yesterday's top
 * damage dealer and yesterday's kill team. The refresh button repeats the request under a loading
 * overlay. Both fight buttons store the carbon id in a shared option object before opening the
 * carbon details page. Search, shop and quest first check that the boss event is open. The handler
 * is removed on exit.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;
class WorldBossPageScript : CmtPageBaseScript
{
    [SerializeField] RankScript_WorldBoss _Rank;
    [SerializeField] RectTransform _BestKillerContent;
    [SerializeField] RectTransform _KillTeamContent;
    [SerializeField] PlayerItem_WorldBoss _PlayerItem_NianShou;
    [SerializeField] PlayerItemScript _PlayerItem;
    [SerializeField] Button _AtkBtn;
    [SerializeField] Button _DefBtn;
    [SerializeField] CDBtnScript _RefreshBtn;
    [SerializeField] SearchOptionPage _SearchOptionPage;
    protected override void Start()
    {
        base.Start();
        _RefreshBtn.Init(OnRefreshBtnClicked);
    }
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        CmtSceneScript.Instance.HeadBarIsActive = true;
        WorldBossSvc.Instance.Event_NianShouDataChanged += Instance_Event_NianShouDataChanged;
        // No callback is passed here; the page relies on the data event subscribed just above.
        WorldBossSvc.Instance.ReqGetData(null);
    }
    protected override void ExitPage()
    {
        WorldBossSvc.Instance.Event_NianShouDataChanged -= Instance_Event_NianShouDataChanged;
        base.ExitPage();
    }
    void Instance_Event_NianShouDataChanged(SC_GNianShou_GetData protoData)
    {
        _Rank.SetData(protoData.Data.HurterRank);

        GNianShou_Data_Extension.NianShouStatus ns = protoData.Data.GetStatus();
        int carbonId = WorldBossSvc.Instance.GetCarbonId();
        // When the carbon id is positive, exactly one of the two buttons shows: attack while the
        // boss is alive, defend otherwise. With no carbon, both are hidden.
        _AtkBtn.gameObject.SetActive(ns == GNianShou_Data_Extension.NianShouStatus.NianShou_Alive && carbonId > 0);
        _DefBtn.gameObject.SetActive(ns != GNianShou_Data_Extension.NianShouStatus.NianShou_Alive && carbonId > 0);

        // Old rows are cleared only when new data exists, so if yesterday's data is missing the
        // previous rows stay in place.
        if (null != protoData.Data.BigHurter_Yestoday)
        {
            _BestKillerContent.DestroyChildren();
            // Uses the derived row prefab so the damage number can be shown as well.
            PlayerItem_WorldBoss playerInst = _BestKillerContent.AddChildFromPrefab<PlayerItem_WorldBoss>(_PlayerItem_NianShou.gameObject);
            playerInst.SetData(protoData.Data.BigHurter_Yestoday.PlayerData);
            playerInst.SetHurt(protoData.Data.BigHurter_Yestoday.HurtNum);
        }

        if (protoData.Data.Killers_Yestoday.Count > 0)
        {
            _KillTeamContent.DestroyChildren();
            foreach (var one in protoData.Data.Killers_Yestoday)
            {
                PlayerItemScript playerInst = _KillTeamContent.AddChildFromPrefab<PlayerItemScript>(_PlayerItem.gameObject);
                playerInst.SetData(one);
            }
        }
    }
    public void OnFightBtnClicked()
    {        
        StartFight();
    }

    public void OnDefBtnClicked()
    {
        StartFight();
    }
    /// <summary>
    /// The carbon id is written to the shared CreateOrJoinDeskOption from TmpSvc before the details
    /// page opens. Nothing happens when the id is not positive.
    /// </summary>
    private void StartFight()
    {
        int carbonId = WorldBossSvc.Instance.GetCarbonId();
        if (carbonId > 0)
        {
            CreateOrJoinDeskOption option = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
            option.SelectCarbonId = carbonId;
            ShowPage((int)EPageId.CarbonDetailsPage_WorldBoss, null, true);
        }
    }
    public bool OnRefreshBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        WorldBossSvc.Instance.ReqGetData((pbData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
        // Returns true right away, before the reply comes back.
        return true;
    }
    public void OnSearchBtnClicked()
    {
        if (!WorldBossSvc.Instance.IsWorldBossOpening(true))
        {
            //现在不是挑战年兽时间!
            return;
        }
        // The options panel goes under the top page root. Its callback replaces this page with the
        // desk search page and passes along the entered password.
        var page = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<SearchOptionPage>(_SearchOptionPage.gameObject);
        page.SetData((pwd) =>
        {
            ReplacePage((int)EPageId.SearchDeskPage, new SearchPageScript.Param { TmpPwd = pwd });
        });
    }
    public void OnNianShouShopBtnClicked()
    {
        if (!WorldBossSvc.Instance.IsWorldBossOpening(true))
        {
            //现在不是挑战年兽时间!
            return;
        }
        ShowPage((int)EPageId.ActivityShopPage, null, true);
    }
    public void OnQuestBtnClicked()
    {
        if (!WorldBossSvc.Instance.IsWorldBossOpening(true))
        {
            //现在不是挑战年兽时间!
            return;
        }
        // The quest page opens with the key "Quest_NianShou" as its argument.
        ShowPage((int)EPageId.QuestPage, "Quest_NianShou", false);
    }
    public override int GetPageId()
    {
        return (int)EPageId.WorldBossPage;
    }
}
