/*
 * Shows the upgrade preview for the building in one home area. Enter stores the HomeUpgradeData,
 * and Initialize fills a current-level column and a next-level column from the level config, then
 * rebuilds one MaterialCell per required material. Both upgrade buttons run client-side checks and
 * send the upgrade request through HomeSvc; on success they show the main menu through the home UI
 * manager and exit this page. Cancelling returns to the area chooser with this area preselected.
 * MaterialCell colours each owned/needed count by reading the current item pool.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Protoes;
using AcmeFramework;
using Acme.Server.Common.Err;

/// <summary>
/// One material row: an item icon, the item's visible name, and an owned/needed ratio.
/// </summary>
public class MaterialCell : MonoBehaviour
{

    [SerializeField]
    Text _CountText;
    [SerializeField]
    Text _NameText;

    [SerializeField]
    public ItemScript _ItemPrefab;
    [SerializeField]
    public Transform _ItemContent;


    public void SetData(TC tc)
    {
        // The icon is built from a new entity with Cnt 1; the real quantities appear only in
        // _CountText.
        Acme.Client.Entities.ItemEntity item = new Acme.Client.Entities.ItemEntity();
        item.Eid = tc.Tid;
        item.Cnt = 1;
        ItemScript itemScript = GameObject.Instantiate(_ItemPrefab);
        itemScript.transform.SetParent(_ItemContent, false);
        itemScript.SetData(item);
        itemScript.HideName();

        ItemInfo itemInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo(tc.Tid);
        _NameText.text = itemInfo.VisibleName;

        int needNum = tc.Cnt;
        int ownNum = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(tc.Tid);

        string txt = string.Empty;
        // Red when the pool holds fewer than needed, green otherwise, including equality. Needing
        // 5 with 3 owned shows a red 3 over 5; with 5 owned it shows a green 5 over 5.
        if (needNum > ownNum)
        {
            txt = string.Format("<color=#FF0000>{0}</color>/{1}", ownNum, needNum);
        }
        else
        {
            txt = string.Format("<color=#00FF00>{0}</color>/{1}", ownNum, needNum);
        }
        _CountText.text = txt;
    }
}
class HomeUpgradePage : PageBase {

    [SerializeField]
    private MaterialCell _MaterialCellPrefab;

    [SerializeField]
    private Transform _Content;

    [SerializeField]
    Text _OldNameText;
    [SerializeField]
    Text _OldLevelText;
    [SerializeField]
    Text _OldProductText;
    [SerializeField]
    Text _OldDefineBingLiText;
    [SerializeField]
    Image _OldIconImage;

    [SerializeField]
    Text _NewNameText;
    [SerializeField]
    Text _NewLevelText;
    [SerializeField]
    Text _NewProductText;
    [SerializeField]
    Text _NewDefineBingLiText;
    [SerializeField]
    Image _NewIconImage;

    /// <summary>
    /// Set in Enter. Initialize and every button handler read AreaId from it, so Enter must run
    /// first.
    /// </summary>
    UIData.HomeUpgradeData mData;

    /// <summary>
    /// Folder prefix joined with a level row's Icon to form the Resources sprite path.
    /// </summary>
    string ICON_PATH = "Textures/Home/BuildingIcon/";

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }

    public override void Enter(UIData.DataBase data) {
        base.Enter(data);
        // Enter needs a HomeUpgradeData; with any other type mData becomes null and Initialize
        // throws on AreaId.
        mData = data as UIData.HomeUpgradeData;

        Initialize();
    }

    public void OnServerInitialized()
    {
    }

    void Initialize()
    {
        var areaModel = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetAreaModel(mData.AreaId);
        HomeBuildingModel buildingModel = areaModel.GetBuilding();

        // Nothing is filled when the area has no building or the current row has CanUpgrade false,
        // so earlier text stays on screen. Otherwise the rows for Level and Level + 1 fill the two
        // columns.
        if(buildingModel != null)
        {
            HometownBuildingLvInfo oldLvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(buildingModel.Cfg.Id, buildingModel.Level);
            if (oldLvInfo.CanUpgrade)
            {
                HometownBuildingLvInfo nextLvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(buildingModel.Cfg.Id, buildingModel.Level + 1);

                this._OldNameText.text = oldLvInfo.Name;
                this._OldLevelText.text = string.Format("Lv.{0}", oldLvInfo.Level.ToString());
                this._OldDefineBingLiText.text = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeDefineBingLiStr), oldLvInfo.CostBingLi_OnIntrude);
                this._OldIconImage.sprite = Resources.Load<Sprite>(ICON_PATH + oldLvInfo.Icon);
                string oldUpgradeDesc = string.Empty;
                // For the six listed ids, UpgradeDesc is formatted with current and MaxStorageCnt.
                // current is the smaller of 0 and MaxStorageCnt, so a cap of 300 gives arguments 0
                // and 300. Other buildings show the text unchanged.
                if(buildingModel.Cfg.Id == HomeBuildingModel.ID_铸币厂
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_兵营
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_黄金台
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_求贤所
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_纳贤台
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_招贤馆
                    )
                {
                    int current = Mathf.Min(0, oldLvInfo.MaxStorageCnt);
                    oldUpgradeDesc = string.Format(oldLvInfo.UpgradeDesc, current, oldLvInfo.MaxStorageCnt);
                }
                else
                {
                    oldUpgradeDesc = oldLvInfo.UpgradeDesc;
                }
                _OldProductText.text = oldUpgradeDesc;

                this._NewNameText.text = nextLvInfo.Name;
                this._NewLevelText.text = string.Format("Lv.{0}", nextLvInfo.Level.ToString());
                this._NewDefineBingLiText.text = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeDefineBingLiStr), nextLvInfo.CostBingLi_OnIntrude);
                this._NewIconImage.sprite = Resources.Load<Sprite>(ICON_PATH + nextLvInfo.Icon);
                string newUpgradeDesc = string.Empty;
                // Same formatting rule, applied to the next level's row.
                if (buildingModel.Cfg.Id == HomeBuildingModel.ID_铸币厂
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_兵营
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_黄金台
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_求贤所
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_纳贤台
                    || buildingModel.Cfg.Id == HomeBuildingModel.ID_招贤馆
                    )
                {
                    int current = Mathf.Min(0, nextLvInfo.MaxStorageCnt);
                    newUpgradeDesc = string.Format(nextLvInfo.UpgradeDesc, current, nextLvInfo.MaxStorageCnt);
                }
                else
                {
                    newUpgradeDesc = nextLvInfo.UpgradeDesc;
                }
                _NewProductText.text = newUpgradeDesc;

                // Clearing first keeps repeated Enter calls from stacking material rows.
                Singleton<HelpSvc>.Instance.DestroyChildren(this._Content);
                
                // The listed materials come from the current level's row, the same list
                // OnUpgradeBtnClicked checks against the item pool.
                List<TidCnt> upgradeNeed = oldLvInfo.UpgradeNeed;
                foreach (TidCnt tc in upgradeNeed)
                {
                    MaterialCell materialCell = GameObject.Instantiate(this._MaterialCellPrefab);
                    materialCell.transform.SetParent(this._Content, false);
                    materialCell.SetData(new TC() { Tid = tc.Tid, Cnt = tc.Cnt });
                }
            }
        }
    }

    public void OnUpgradeBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        var areaModel = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetAreaModel(mData.AreaId);
        HomeBuildingModel buildingModel = areaModel.GetBuilding();
        HometownBuildingLvInfo lvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(buildingModel.Cfg.Id, buildingModel.Level);
        // Stops at the first material whose pool count is below its requirement, shows a single
        // toast and sends no request.
        foreach (TidCnt tc in lvInfo.UpgradeNeed)
        {
            int cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(tc.Tid);
            if (cnt < tc.Cnt)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeUpgradeMaterialNotEnough);
                return;
            }
        }

        int czfLv = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetCZFLevel();
        // Passes only when the CZF level is strictly above CZFLevelLimit: with a limit of 4, level
        // 4 is rejected and level 5 passes.
        if (czfLv <= lvInfo.CZFLevelLimit)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeUpgradeCZFLevelNotEnough);
            return;
        }

        // Loading is hidden in the callback whatever the result. Only on success is the main menu
        // shown and this page exited, so a failed request leaves the page open.
        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<HomeSvc>.Instance.ReqUpgradeBuilding(mData.AreaId, false, (SC_Hometown_UpgradeBuilding protobuf) => {
            AppEnv.Instance.TopGUI.HideLoading();
            if (ErrInfo.CheckIsSucc(protobuf.ErrCode))
            {
                SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMainMenuPage>();
                this.Exit();
            }
        });
    }

    /// <summary>
    /// Skips the material check. After the same CZF check, it asks for confirmation with config row
    /// 21, using the first UpgradeNeed2 entry's Cnt as the diamond count, so UpgradeNeed2 must be
    /// non-empty for this level.
    /// </summary>
    public void OnQuickUpgradeBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        var areaModel = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetAreaModel(mData.AreaId);
        HomeBuildingModel buildingModel = areaModel.GetBuilding();
        HometownBuildingLvInfo lvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(buildingModel.Cfg.Id, buildingModel.Level);

        int czfLv = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetCZFLevel();
        if (czfLv <= lvInfo.CZFLevelLimit)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeUpgradeCZFLevelNotEnough);
            return;
        }
        
        // The box is parented to this page's transform and has no cancel callback. The request,
        // with the flag set to true, is sent only from the yes callback.
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().TwoTimesConfirmationDiamondBox(21, lvInfo.UpgradeNeed2[0].Cnt, () => {
            AppEnv.Instance.TopGUI.ShowLoading();
            Singleton<HomeSvc>.Instance.ReqUpgradeBuilding(mData.AreaId, true, (SC_Hometown_UpgradeBuilding protobuf) => {
                AppEnv.Instance.TopGUI.HideLoading();
                if (ErrInfo.CheckIsSucc(protobuf.ErrCode))
                {
                    SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMainMenuPage>();
                    this.Exit();
                }
            });
        }, null, transform);
    }

    public void OnCancelBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // DefaultAreaId carries this page's area back to the chooser before this page exits.
        UIData.HomeChooseAreaToUpgradeData data = new UIData.HomeChooseAreaToUpgradeData();
        data.DefaultAreaId = mData.AreaId;
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeChooseAreaToUpgradePage>(data);
        this.Exit();
    }
}
