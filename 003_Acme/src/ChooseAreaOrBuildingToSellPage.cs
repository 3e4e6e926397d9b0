/*
 * Runs the selling screen, where the player picks areas on the board and sells either the building
 * alone or the building with its land. Enter opens a Sell area-interaction session and Exit closes
 * it. Between the two, AreaClicked events fill ChooseDic, and each change recomputes the labels
 * and the Yes button from that dictionary. The page data sets the mode: in a server-forced sell,
 * Yes stays disabled until current money plus the selected sale value reaches the required amount,
 * and Cancel may be hidden or may call ReqUnbuy. Yes sends the selection, split by click status,
 * to the server and closes the page.
 */
using Acme;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class ChooseAreaOrBuildingToSellPage : PageBase
{
    public Text AreaNameLb;
    public Text BuildingNameLb;
    public Text PathCostLb;
    public Text TotalLb;
    public Text NeedMoneyLb;
    public Text AreaPriceLb;
    public Text ChoosedBuildingNumLb;
    public Text ChooseAreaNumLb;
    public Button YesBtn;
    public GameObject CancelBtn;
    /// <summary>
    /// Assigned to Fight3DWorldMgr.BoxColliderUI on each Enter, replacing whatever set was stored
    /// there before.
    /// </summary>
    public GameObject[] BoxColliderUI;

    /// <summary>
    /// Maps each selected area id to its click status, where Once means the building only and Twice
    /// means the building with the land. An id is removed when its status returns to None, so None
    /// is never stored and every entry is counted by the price and count loops.
    /// </summary>
    protected Dictionary<string, EAreaChooseStatus> ChooseDic = new Dictionary<string, EAreaChooseStatus>();

    public bool mBackIsShowMainMenu = true;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        mIsAutoClosePage = true;
        mBackIsShowMainMenu = true;

        // Matched by the AreaInteractFinish dispatch in Exit with the same Sell reason, so any new
        // way of closing the page should go through Exit.
        FightNotificationCenter.Instance.Dispatch(EFightEventId.AreaInteractStart
            , new AreaInteractStartEventData { Reason = EAreaChooseReason.Sell });

        Fight3DWorldMgr.Instance.BoxColliderUI = BoxColliderUI;

        // Resets Cancel and the shortfall label before Refresh, which can only hide Cancel and
        // only show the label. Without these lines, a forced sell from an earlier visit would
        // leave Cancel hidden if the page object is entered again.
        CancelBtn.SetActive(true);

        NeedMoneyLb.gameObject.SetActive(false);

        // The as-cast yields null for any other data type, and the next line would then throw, so
        // Enter requires ChooseAreaOrBuildingToSellPageData.
        UIData.ChooseAreaOrBuildingToSellPageData uiData = data as UIData.ChooseAreaOrBuildingToSellPageData;
        if (!uiData.IsServerForcedSell)
        {
            // Only voluntary sells start the seat head animation here; Exit ends it under the same
            // condition.
            Singleton<FightSvc>.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.QianDaiStart);
        }

        Refresh();
    }

    public void Refresh()
    {
        // Drops any selection from an earlier visit, so the labels and Yes start from an empty
        // choice.
        ChooseDic.Clear();

        UIData.ChooseAreaOrBuildingToSellPageData uiData = Data as UIData.ChooseAreaOrBuildingToSellPageData;
        if (uiData.IsServerForcedSell)
        {
            NeedMoneyLb.gameObject.SetActive(true);
            // A forced sell that cannot be undone hides Cancel, leaving Yes or a server
            // wait-option cancel as the ways to close the page.
            if(!uiData.IsCanUnSell)
            {
                CancelBtn.SetActive(false);
            }    
        }

        RefreshInfo(null);
        RefreshYesBtn();
    }

    void OnAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData e = data as AreaClickedEvnetData;

        // Mirrors the board's click state. None removes the id, and any other status inserts or
        // overwrites it, so a second click on an area turns Once into Twice instead of adding a
        // second entry.
        bool contains = ChooseDic.ContainsKey(e.Id);
        if (e.Status == EAreaChooseStatus.None)
        {
            if (contains)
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

        // An empty selection blanks the per-area labels. Otherwise they describe the area just
        // clicked, even when that click deselected it while other areas stay chosen.
        if (ChooseDic.Count == 0)
        {
            RefreshInfo(null);
            RefreshYesBtn();
        }
        else
        {
            RefreshInfo(e.Id);
            RefreshYesBtn();
        }
    }

    public void OnYes()
    {
        SendReqToServer();

        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        Exit();
    }

    /// <summary>
    /// Splits the selection by status, with Twice ids going to the first list and Once ids to the
    /// second. Both lists go to the server in a single call; the null third argument is passed as
    /// is.
    /// </summary>
    void SendReqToServer()
    {
        List<string> buildingAndAreaList = new List<string>();
        List<string> buildingList = new List<string>();

        foreach (KeyValuePair<string, EAreaChooseStatus> kvp in ChooseDic)
        {
            if (kvp.Value == EAreaChooseStatus.Once)
            {
                buildingList.Add(kvp.Key);
            }
            else if (kvp.Value == EAreaChooseStatus.Twice)
            {
                buildingAndAreaList.Add(kvp.Key);
            }
        }

        Singleton<FightSvc>.Instance.ReqSealAreasAndBuildings(buildingAndAreaList, buildingList, null);
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);

        UIData.ChooseAreaOrBuildingToSellPageData uiData = Data as UIData.ChooseAreaOrBuildingToSellPageData;
        // Only a forced sell that allows undoing calls ReqUnbuy; a voluntary cancel just closes
        // the page.
        if (uiData.IsServerForcedSell && uiData.IsCanUnSell)
        {
            Singleton<FightSvc>.Instance.ReqUnbuy();
        }

        Exit();
    }

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData e = data as WaitOptionCancelEventData;

        // Closes only when the cancelled wait option is the sell one; cancels of other options are
        // ignored.
        if (e.OptionName.Equals(ClientCmd.WaitOption.SellAreasAndBuildingsOp))
        {
            Exit();
        }
    }

    void RefreshInfo(string areaId)
    {
        UIData.ChooseAreaOrBuildingToSellPageData uiData = Data as UIData.ChooseAreaOrBuildingToSellPageData;

        FightPlayerModel selfModel = Singleton<FightSvc>.Instance.GetSelfFightPlayerModel();
        // Shortfall the sale must cover: NeedMoney 600 with 250 in hand gives 350. A selection
        // worth 400 then colours it green and one worth 300 red. In voluntary sells the label
        // holding it stays hidden from Enter.
        int delta = uiData.NeedMoney - selfModel.Money;

        // The cast truncates a fractional sale value toward zero, so the label and the colour test
        // use whole units while RefreshYesBtn compares the unrounded float.
        int totalPrice = (int)GetSellTotalPrice();

        TotalLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.SellTotalPrice), totalPrice);

        Color sellCol = totalPrice >= delta ? Color.green : Color.red;
        NeedMoneyLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.SellOffNotEnough)
            , Singleton<HelpSvc>.Instance.GetColorRichText(delta.ToString(), sellCol));

        if(areaId == null)
        {
            AreaNameLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.AreaName), string.Empty);
            BuildingNameLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.BuildingName), string.Empty);
            PathCostLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.Toll), string.Empty);
            AreaPriceLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.AreaPrice), string.Empty);
            TotalLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.SellTotalPrice), string.Empty);

            ChoosedBuildingNumLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.ChooseBuildingNum), string.Empty);
            ChooseAreaNumLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.ChooseAreaNum), string.Empty);
        }
        else
        {
            // Names come from area and building config; an area without a building shows an empty
            // building name.
            AreaModel areaModel = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(areaId);
            AreaNameLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.AreaName)
                , areaModel.GetCfg().Name);

            BuildingModel buildingModel = areaModel.GetBuildingModel();
            if (buildingModel != null)
            {
                BuildingNameLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.BuildingName)
                    , buildingModel.BuildingCfg.Name);
            }
            else
            {
                BuildingNameLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.BuildingName)
                    , string.Empty);
            }

            PathCostLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.Toll)
                , Singleton<FightSvc>.Instance.GetRoadTollCost(areaId));

            AreaPriceLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.AreaPrice)
                , areaModel.GetCurPrice());


            // Counts run over the whole selection, not just areaId. Every chosen area with a
            // building adds one building, and only Twice entries add an area: one Once on a
            // building plus one Twice on empty land gives 1 building and 1 area.
            int buildingNum = 0;
            int areaNum = 0;

            foreach (KeyValuePair<string, EAreaChooseStatus> kvp in ChooseDic)
            {
                AreaModel tmpAreaModel = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(kvp.Key);
                BuildingModel tmpBuildingModel = tmpAreaModel.GetBuildingModel();
                if (kvp.Value == EAreaChooseStatus.Once)
                {
                    if(tmpBuildingModel != null)
                    {
                        ++buildingNum;
                    }
                }
                else if (kvp.Value == EAreaChooseStatus.Twice)
                {
                    if (tmpBuildingModel != null)
                    {
                        ++buildingNum;
                    }

                    ++areaNum;
                }
            }

            ChoosedBuildingNumLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.ChooseBuildingNum)
                , buildingNum);

            ChooseAreaNumLb.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.ChooseAreaNum)
                , areaNum);
        }
    }

    /// <summary>
    /// Sums what the selection would earn. Once adds the building's sell price, but only when a
    /// building stands there. Twice adds that building price plus the area's own sell price. Once
    /// on a building worth 100, plus Twice on a building worth 50 with land worth 200, totals 350;
    /// Once on empty land adds 0.
    /// </summary>
    float GetSellTotalPrice()
    {
        float totalSellPrice = 0;
        foreach (KeyValuePair<string, EAreaChooseStatus> kvp in ChooseDic)
        {
            AreaModel tmpAreaModel = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(kvp.Key);
            BuildingModel tmpBuildingModel = tmpAreaModel.GetBuildingModel();
            if (kvp.Value == EAreaChooseStatus.Once)
            {
                if (tmpBuildingModel != null)
                {
                    totalSellPrice += Singleton<FightSvc>.Instance.GetAreaMgr().GetSellBuildingPrice(kvp.Key, tmpBuildingModel.BuildingCfg.Id);
                }
            }
            else if (kvp.Value == EAreaChooseStatus.Twice)
            {
                if (tmpBuildingModel != null)
                {
                    totalSellPrice += Singleton<FightSvc>.Instance.GetAreaMgr().GetSellBuildingPrice(kvp.Key, tmpBuildingModel.BuildingCfg.Id);
                }

                float sellPrice = tmpAreaModel.GetSellPrice();
                totalSellPrice += sellPrice;
            }
        }

        return totalSellPrice;
    }

    /// <summary>
    /// Forced sells enable Yes only when money plus sale value reaches NeedMoney, e.g. 300 + 350
    /// &gt;= 600. Voluntary sells enable it whenever the selection earns anything, so choosing only
    /// empty land as Once keeps it disabled.
    /// </summary>
    void RefreshYesBtn()
    {
        UIData.ChooseAreaOrBuildingToSellPageData uiData = Data as UIData.ChooseAreaOrBuildingToSellPageData;

        float totalSellPrice = GetSellTotalPrice();
        if (uiData.IsServerForcedSell)
        {
            int playerMoney = Singleton<FightSvc>.Instance.GetFightPlayerMgr()
                .GetFightPlayerModel(Singleton<FightSvc>.Instance.GetSelfSeatId()).Money;

            bool isEnoughToBuild = playerMoney + totalSellPrice >= uiData.NeedMoney;

            YesBtn.interactable = isEnoughToBuild;
        }
        else
        {
            YesBtn.interactable = totalSellPrice != 0;
        }
    }

    /// <summary>
    /// Ends the interaction opened in Enter, and for voluntary sells the head animation, before the
    /// base class closes the page.
    /// </summary>
    public override void Exit()
    {
        FightNotificationCenter.Instance.Dispatch(EFightEventId.AreaInteractFinish
            , new AreaInteractFinishEventData { Reason = EAreaChooseReason.Sell });

        UIData.ChooseAreaOrBuildingToSellPageData uiData = Data as UIData.ChooseAreaOrBuildingToSellPageData;
        if (!uiData.IsServerForcedSell)
        {
            Singleton<FightSvc>.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.QianDaiFinish);
        }

        base.Exit();
    }

    /// <summary>
    /// Each listener added here is removed in UnRegister with the same handler, so the two methods
    /// must be edited together.
    /// </summary>
    public override void Register()
    {
        FightNotificationCenter.Instance.AddListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }
}
