/*
 * Runs the build screen, where the player picks board areas for the single building template named
 * by ChooseAreaToBuildData.BuildingTplId. Enter opens a BuyBuilding area-interaction session, and
 * AreaClicked events keep ChooseDic in step with the board, each change redrawing the labels and
 * the Yes button. Yes checks that cash plus sellable other assets cover the net build cost, then
 * sends the Once selections and closes with IsShowMainMenu false. Cancel or a cancelled server
 * wait option close the page with it true. Tutorial start and finish events lock and unlock the
 * buttons and show a tip at listed guide steps.
 */
using Acme;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

class ChooseAreaToBuildPage : PageBase
{
    /// <summary>
    /// Tutorial tip panel, its text and a cancel button, all touched only by the guide handlers;
    /// Refresh works on the public CancelBtn instead.
    /// </summary>
    [SerializeField]
    private GameObject _NewGuide;
    [SerializeField]
    private Text _NewGuideWorld;
    [SerializeField]
    private Button _CancelBtn;

    public Button YesBtn;
    public Button CancelBtn;
    public Text AreaNameLb;
    public Text PathCostLb;
    public Text TotalLb;
    public Text AreaPriceLb;
    public Image BuildingSp;
    public GameObject[] BoxColliderUI;

    /// <summary>
    /// Area id mapped to click status, where None is never stored. Count is therefore the number of
    /// chosen areas, and the keys are what OnYes checks.
    /// </summary>
    protected Dictionary<string, EAreaChooseStatus> ChooseDic = new Dictionary<string, EAreaChooseStatus>();

    /// <summary>
    /// Carried by the AreaInteractFinish event in Exit; Enter sets it true and only a successful
    /// Yes clears it.
    /// </summary>
    public bool mIsShowMainMenu = true;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        mIsAutoClosePage = true;
        mIsShowMainMenu = true;

        FightNotificationCenter.Instance.Dispatch(EFightEventId.AreaInteractStart
            , new AreaInteractStartEventData { Reason = EAreaChooseReason.BuyBuilding });

        Fight3DWorldMgr.Instance.BoxColliderUI = BoxColliderUI;

        Refresh();
    }

    void Refresh()
    {
        // Cancel starts usable on every entry, and the guide handlers may later lock _CancelBtn.
        CancelBtn.interactable = true;

        ChooseDic.Clear();
        RefreshInfo(null);
        RefreshBuldingSp();
        RefreshBtns();
    }

    public override void Exit()
    {
        FightNotificationCenter.Instance.Dispatch(EFightEventId.AreaInteractFinish
            , new AreaInteractFinishEventData { Reason = EAreaChooseReason.BuyBuilding, IsShowMainMenu = mIsShowMainMenu });

        // Runs on every exit, whichever path closed the page.
        Singleton<FightSvc>.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.JianFangZiFinish);

        base.Exit();
    }

    void OnAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData e = data as AreaClickedEvnetData;

        bool contains = ChooseDic.ContainsKey(e.Id);
        if(e.Status == EAreaChooseStatus.None)
        {
            if(contains)
            {
                ChooseDic.Remove(e.Id);
            }
        }
        else
        {
            if (contains)
            {
                ChooseDic[e.Id] = e.Status;
            }
            else
            {
                ChooseDic.Add(e.Id, e.Status);
            }
        }
        
        // An empty selection blanks the labels. Otherwise the labels show the clicked area, even
        // one just deselected, while TotalLb shows the cost of the whole selection.
        if(ChooseDic.Count == 0)
        {
            RefreshInfo(null);
            RefreshBtns();
        }
        else
        {
            RefreshInfo(e.Id);
            RefreshBtns();
        }
    }

    void RefreshInfo(string areaId)
    {
        if(areaId == null)
        {
            AreaNameLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.AreaName), string.Empty);
            PathCostLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.Toll), string.Empty);
            AreaPriceLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.AreaPrice), string.Empty);
            TotalLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.BuildPrice), string.Empty);
        }
        else
        {
            AreaNameLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.AreaName)
                , Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(areaId).GetCfg().Name);

            PathCostLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.Toll)
                , Singleton<FightSvc>.Instance.GetRoadTollCost(areaId));

            AreaPriceLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.AreaPrice)
                , Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(areaId).GetCurPrice());

            TotalLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.BuildPrice)
                , GetTotalBuildCost());
        }
    }

    /// <summary>
    /// Net cost over every chosen area regardless of status. Each area adds the template's buy cost
    /// there, and an area owned by this seat that already has a building subtracts that building's
    /// sell price. Buy 300 where the own building sells for 120, plus 200 on empty land, gives 380.
    /// The sum is floored, so 379.5 becomes 379 and a net -0.5 becomes -1.
    /// </summary>
    int GetTotalBuildCost()
    {
        UIData.ChooseAreaToBuildData uiData = Data as UIData.ChooseAreaToBuildData;
        int buildingId = uiData.BuildingTplId;

        float totalCost = 0;
        foreach (KeyValuePair<string, EAreaChooseStatus> kvp in ChooseDic)
        {
            float buildingPrice = Singleton<FightSvc>.Instance.GetBuyBuildingCost(kvp.Key, buildingId);
            totalCost += buildingPrice;

            AreaModel tmpAreaModel = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(kvp.Key);
            BuildingModel tmpBuildingModel = tmpAreaModel.GetBuildingModel();
            // The refund applies only to the player's own buildings; a building on another seat's
            // area subtracts nothing.
            if (tmpBuildingModel != null
                && tmpAreaModel.GetOwnerSeatId() == Singleton<FightSvc>.Instance.GetSelfSeatId())
            {
                float sellPrice = Singleton<FightSvc>.Instance.GetAreaMgr().GetSellBuildingPrice(kvp.Key, tmpBuildingModel.BuildingCfg.Id);
                totalCost -= sellPrice;
            }
        }

        return (int)System.Math.Floor(totalCost);
    }

    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        FightPlayerModel selfModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr()
            .GetFightPlayerModel(Singleton<FightSvc>.Instance.GetSelfSeatId());

        List<string> chooseIdList = ChooseDic.Keys.ToList();
        // Affordability counts cash plus what CalculateOtherAssetToSellPrice returns for this seat
        // and the chosen ids. If that falls short, a toast appears and the page stays open with
        // the selection intact.
        if (selfModel.Money + Singleton<FightSvc>.Instance.CalculateOtherAssetToSellPrice(selfModel.SeatId, chooseIdList) < GetTotalBuildCost())
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.AssetNotEnouth);
            return;
        }

        SendMsgToServer();

        // Clearing the flag before Exit makes the finish event carry IsShowMainMenu false.
        mIsShowMainMenu = false;
        Exit();
    }

    /// <summary>
    /// Builds two parallel lists with one entry per Once selection, pairing each area id with the
    /// same template id, and sends them in a single call.
    /// </summary>
    void SendMsgToServer()
    {
        UIData.ChooseAreaToBuildData uiData = Data as UIData.ChooseAreaToBuildData;
        int buildingId = uiData.BuildingTplId;

        List<string> areaIdList = new List<string>();
        List<int> idList = new List<int>();
        foreach (KeyValuePair<string, EAreaChooseStatus> kvp in ChooseDic)
        {
            if (kvp.Value == EAreaChooseStatus.Once)
            {
                areaIdList.Add(kvp.Key);
                idList.Add(buildingId);
            }
        }
        Singleton<FightSvc>.Instance.ReqBuyBuildings(areaIdList, idList, null);
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);

        Exit();
    }

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData e = data as WaitOptionCancelEventData;

        if(e.OptionName.Equals(ClientCmd.WaitOption.BuyBuildingsOp))
        {
            Exit();
        }
    }

    void RefreshBtns()
    {
        // Yes needs at least one chosen area and is held off while a guide whose current config
        // has GuideType 0 is running.
        if (ChooseDic.Count != 0)
        {
            YesBtn.interactable = true;
            if(FightPageMgr.Instance.GetFightNewGuide().IsGuiding() && FightPageMgr.Instance.GetFightNewGuide().GetCurGuideCfg().GuideType == 0)
            {
                YesBtn.interactable = false;
            }
        }
        else
        {
            YesBtn.interactable = false;
        }
    }

    void RefreshBuldingSp()
    {
        UIData.ChooseAreaToBuildData uiData = Data as UIData.ChooseAreaToBuildData;
        int buildingTplId = uiData.BuildingTplId;
        // A template id of 0 leaves the previous sprite in place. Otherwise the icon loads by
        // config name from Resources under Textures/Fight/Business, and a missing asset leaves the
        // sprite null.
        if (buildingTplId != 0)
        {
            BuildingInfo cfg = BuildingCfgCollection.Instance.GetCfgRow(buildingTplId);
            string URL = "Textures/Fight/Business/" + cfg.Icon;
            Sprite curSprite = Resources.Load<Sprite>(URL);
            BuildingSp.sprite = curSprite;
        }
    }

    /// <summary>
    /// Each listener added here is removed in UnRegister with the same handler.
    /// </summary>
    public override void Register()
    {
        FightNotificationCenter.Instance.AddListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    public override void UnRegister()
    {
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    /// <summary>
    /// Only the listed guide names and steps react: they lock _CancelBtn, and also Yes in the two
    /// build guides, and show the guide's tip text. Other names or steps leave the page untouched.
    /// </summary>
    void OnNewFightGuideStartEvent(EventBaseData data)
    {
        FightNewGuideStartEventData _data = data as FightNewGuideStartEventData;
        if (_data.Cfg.Name == "NewCheckMapInfo")
        {
            if(_data.Cfg.Step == 9)
            {
                _CancelBtn.interactable = false;
                _NewGuide.SetActive(true);
                _NewGuideWorld.text = _data.Cfg.TipsStr;
            }
        }
        else if (_data.Cfg.Name == "NewBuildBank")
        {
            if (_data.Cfg.Step == 5
                || _data.Cfg.Step == 6
                || _data.Cfg.Step == 7
                )
            {
                _CancelBtn.interactable = false;
                YesBtn.interactable = false;
                _NewGuide.SetActive(true);
                _NewGuideWorld.text = _data.Cfg.TipsStr;
            } 
        }
        else if (_data.Cfg.Name == "NewBuildHospital")
        {
            if (_data.Cfg.Step == 6
                || _data.Cfg.Step == 7)
            {
                _CancelBtn.interactable = false;
                YesBtn.interactable = false;
                _NewGuide.SetActive(true);
                _NewGuideWorld.text = _data.Cfg.TipsStr;
            }
        }
    }

    /// <summary>
    /// Unlocks on the last listed step of each guide, where Yes becomes interactable regardless of
    /// the selection and the tip hides. _CancelBtn is re-enabled here only for NewCheckMapInfo.
    /// </summary>
    void OnNewFightGuideFinishEvent(EventBaseData data)
    {
        FightNewGuideFinishEventData _data = data as FightNewGuideFinishEventData;
        if (_data.Cfg.Name == "NewCheckMapInfo")
        {
            if (_data.Cfg.Step == 9)
            {
                YesBtn.interactable = true;
                _NewGuide.SetActive(false);
                _CancelBtn.interactable = true;
            }
        }
        else if (_data.Cfg.Name == "NewBuildBank")
        {
            if (_data.Cfg.Step == 7)
            {
                _NewGuide.SetActive(false);
                YesBtn.interactable = true;
            }
        }
        else if (_data.Cfg.Name == "NewBuildHospital")
        {
            if (_data.Cfg.Step == 7)
            {
                _NewGuide.SetActive(false);
                YesBtn.interactable = true;
            }
        }
    }
}
