/*
 * Shows details of one map area while area picking is active. Enter clears the texts, keeps the
 * passed HomeMapInfoData and dispatches AreaInteractStart with reason CheckMapInfo; each
 * AreaClicked event then stores the clicked area id and refreshes. Refresh takes the area's
 * building from the own or the other player's map manager according to IsSelf and fills the name,
 * level, production and defence texts from the level config. Exit dispatches AreaInteractFinish,
 * and cancel returns to the matching main menu before exiting.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using AcmeFramework;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

class HomeMapInfoPage : PageBase
{
    [SerializeField]
    private Text _NameText;
    [SerializeField]
    private Text _LevelText;
    [SerializeField]
    private Text _ProductText;
    [SerializeField]
    private Text _DefineBingLiText;


    private int mAreaId;
    private UIData.HomeMapInfoData mData;

    public override void Register()
    {
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.AreaClicked, OnAreaClickedEvent);
    }

    public override void UnRegister()
    {
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.AreaClicked, OnAreaClickedEvent);
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        _NameText.text = string.Empty;
        _LevelText.text = string.Empty;
        _ProductText.text = string.Empty;
        _DefineBingLiText.text = string.Empty;
        // mData must be set here before any AreaClicked event, since Refresh and
        // OnCancelBtnClicked read IsSelf from it.
        mData = data as UIData.HomeMapInfoData;

        var areaInteractData = new HomeAreaInteractStartEventData()
        {
            Reason = EHomeAreaChooseReason.CheckMapInfo
        };
        HomeNotificationCenter.Instance.Dispatch(EHomeEventId.AreaInteractStart, areaInteractData);
    }

    public override void Exit()
    {
        HomeNotificationCenter.Instance.Dispatch(EHomeEventId.AreaInteractFinish, null);
        base.Exit();
    }

    void OnAreaClickedEvent(EventBaseData data)
    {
        var clickData = data as HomeAreaClickedEvnetData;
        mAreaId = clickData.Id;
        Refresh();
    }

    void Refresh()
    {
        HomeBuildingModel building = null;
        if (mData.IsSelf)
        {
            building = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetAreaModel(mAreaId).Building;
        }
        else
        {
            building = Singleton<HomeSvc>.Instance.GetOtherHomeMapMgr().GetAreaModel(mAreaId).Building;
        }

        // An area with no building leaves the texts unchanged, so they stay empty until a built
        // area is clicked after Enter.
        if (building != null)
        {
            var cfg = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(building.Cfg.Id, building.Level);
            _NameText.text = cfg.Name;
            _LevelText.text = string.Format("Lv.{0}", building.Level);
            string descText = string.Empty;
            if (building.Cfg.Id == HomeBuildingModel.ID_铸币厂
                || building.Cfg.Id == HomeBuildingModel.ID_兵营
                || building.Cfg.Id == HomeBuildingModel.ID_黄金台
                || building.Cfg.Id == HomeBuildingModel.ID_求贤所
                || building.Cfg.Id == HomeBuildingModel.ID_纳贤台
                || building.Cfg.Id == HomeBuildingModel.ID_招贤馆)
            {
                // These six building types pass the collectable count, capped at MaxStorageCnt, as
                // {0} and the cap as {1} of UpgradeDesc: with 130 collectable and a cap of 100,
                // both values are 100.
                int total = (int)Mathf.Min(building.GetCollectCnt(Singleton<TimeSvc>.Instance.Now()), cfg.MaxStorageCnt);
                descText = string.Format(cfg.UpgradeDesc, total, cfg.MaxStorageCnt);
            }
            else
            {
                descText = cfg.UpgradeDesc;
            }
            _ProductText.text = descText;

            // The defence text fills the HomeDefineBingLiStr template with this level's
            // CostBingLi_OnIntrude.
            _DefineBingLiText.text = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeDefineBingLiStr), cfg.CostBingLi_OnIntrude);
        }
    }

    public void OnCancelBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (mData.IsSelf)
        {
            SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMainMenuPage>(null, HomeUIManager.EPageContent.Bottom);
        }
        else
        {
            var otherMainData = new UIData.HomeOtherMainMenuData()
            {
                DiceBtnType = UIData.EDiceBtnType.Last
            };
            // Going back to the other player's menu passes DiceBtnType Last; either way Exit
            // follows and sends AreaInteractFinish.
            SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeOtherMainMenuPage>(otherMainData, HomeUIManager.EPageContent.Bottom);
        }
        Exit();
    }
}
