/*
 * Shows details of one map area on one of three boards, chosen by RefreshInfo: the tradable board,
 * the untradable board, or the feng shui board. RefreshInfo shows exactly one board and then calls
 * its matching Refresh method. Each Refresh method looks the area up again through FightSvc and
 * fills its labels by formatting strings from ClientStringCfgCollection. A null id shows the
 * tradable board with every value blank, and Start uses this to open the page empty.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.FightModel;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Rich.Def;

/// <summary>
/// 地图信息界面
/// </summary>
public class MapInfoPage : MonoBehaviour
{
    public GameObject TradableBoard;
    public Text AreaNameLb;
    public Text PathCostLb;
    public Text AreaPriceLb;
    public Text OwnerNameLb;
    public Text PathCostAddPreLb;
    public Text DistanceLb;
    public Text BuildingNameLb;

    public GameObject UnTradableBoard;
    public Text Un_BuildinNameLb;
    public Text Un_ExploreCashLb;
    public Text Un_BuildingDescLb;
    public Text Un_DistanceLb;

    public GameObject FSAreaBoard;
    public Text FSBuildinNameLb;
    public Text FSBuildingDescLb;

    void Start()
    {
        // Opens in the empty state: only the tradable board is shown, with blank fields.
        RefreshInfo(null);
    }

    /// <summary>
    /// areaId == null 不显示任何信息
    /// </summary>
    /// <param name="areaId"></param>
    public void RefreshInfo(string areaId,  EAreaType areaType = EAreaType.Area)
    {
        // A null id cannot be looked up, so the tradable board is shown and RefreshTradableBoard
        // fills each format with an empty string instead.
        if (areaId == null)
        {
            TradableBoard.SetActive(true);
            FSAreaBoard.SetActive(false);
            UnTradableBoard.SetActive(false);
            RefreshTradableBoard(areaId);
            return;
        }
        // An EAreaType other than Area or FSArea matches neither branch, so the boards and labels
        // keep whatever they showed before.
        if (areaType == EAreaType.Area)
        {
            AreaModel am = FightSvc.Instance.GetAreaMgr().GetArea(areaId);
            // The area model decides the board, and the matching Refresh method looks the same
            // area up again by id.
            if (am.IsUnTradable)
            {
                TradableBoard.SetActive(false);
                FSAreaBoard.SetActive(false);
                UnTradableBoard.SetActive(true);
                RefreshUnTradableBoard(areaId);
            }
            else
            {
                TradableBoard.SetActive(true);
                FSAreaBoard.SetActive(false);
                UnTradableBoard.SetActive(false);
                RefreshTradableBoard(areaId);
            }
        }
        else if (areaType == EAreaType.FSArea)
        {
            TradableBoard.SetActive(false);
            UnTradableBoard.SetActive(false);
            FSAreaBoard.SetActive(true);
            RefreshFSAreaBoard(areaId);
        }
    }

    private void RefreshTradableBoard(string areaId)
    {
        // Each label keeps its localized caption but gets an empty value; the distance label has
        // no caption and is simply cleared.
        if (areaId == null)
        {
            AreaNameLb.text = string.Format(
                ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.AreaName), string.Empty);
            PathCostLb.text = string.Format(
                ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.Toll), string.Empty);
            AreaPriceLb.text = string.Format(
                ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.AreaPrice), string.Empty);
            OwnerNameLb.text = string.Format(
                ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.Owner), string.Empty);
            PathCostAddPreLb.text = string.Format(
                ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.TollPrecent), string.Empty);
            DistanceLb.text = string.Empty;
            BuildingNameLb.text = string.Format(
                ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.BuildingName), string.Empty);
            return;
        }

        // From here on the area must exist in the area manager; its config supplies the name and
        // the model supplies the current price.
        AreaModel am = FightSvc.Instance.GetAreaMgr().GetArea(areaId);

        // 地块名
        AreaNameLb.text = string.Format(
            ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.AreaName), am.GetCfg().Name);
        // 路过费用
        int pathCost = FightSvc.Instance.GetRoadTollCost(areaId);
        PathCostLb.text = string.Format(
            ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.Toll), pathCost);
        // 购买费用
        AreaPriceLb.text = string.Format(
            ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.AreaPrice), am.GetCurPrice());
        // 路过费用附加百分比
        var nAddPreCost = Math.Round(FightSvc.Instance.GetTollPercent(areaId) * 100);
        // The toll fraction is scaled to a whole percent with Math.Round, which rounds halves to
        // even; for example 0.3 becomes 30. The "%" is appended after formatting, so the label
        // ends in "30%".
        PathCostAddPreLb.text = string.Format(
            ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.TollPrecent), nAddPreCost) + "%";
        // 建筑物名
        string buildingName = string.Empty;
        BuildingModel bm = am.GetBuildingModel();
        // An area without a building shows the caption with an empty name.
        if (bm != null)
        {
            buildingName = bm.BuildingCfg.Name;
        }
        else
        {
            buildingName = string.Empty;
        }

        BuildingNameLb.text = string.Format(
            ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.BuildingName), buildingName);

        // 土地拥有者
        string ownerName = string.Empty;
        FightPlayerModel fpm = FightSvc.Instance.GetAreaOwner(areaId);
        // With no owner the owner label keeps its caption and shows an empty name; an owner's name
        // is shown in colour.
        if (fpm != null)
        {
            ownerName = fpm.GetColorfulName();
        }
        OwnerNameLb.text = string.Format(
            ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.Owner), ownerName);

        // 距离（highlight）
        int distance = FightSvc.Instance.GetSelfDistanceToArea(areaId);
        // A distance of -1 means the area cannot be reached and shows the NotReach text. Any other
        // value is asked for again and placed in the ReachLong format.
        if (distance == -1)
        {
            DistanceLb.text = ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.NotReach);
        }
        else
        {
            DistanceLb.text = string.Format(
                ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.ReachLong),
                FightSvc.Instance.GetSelfDistanceToArea(areaId));
        }
    }

    /// <summary>
    /// Fills the untradable board from the building on the area: its name, its description, the
    /// explore cash when it applies, and the distance.
    /// </summary>
    private void RefreshUnTradableBoard(string areaId)
    {
        AreaModel am = FightSvc.Instance.GetAreaMgr().GetArea(areaId);

        string buildingName = string.Empty;
        BuildingModel bm = am.GetBuildingModel();
        if (bm != null)
        {
            buildingName = bm.BuildingCfg.Name;
        }
        Un_BuildinNameLb.text = buildingName;
        Un_BuildingDescLb.text = bm.BuildingCfg.Desc;

        // Only a building whose config class is "ExploreBuilding" shows the explore cash. For
        // other buildings the label is cleared, so old text does not stay on screen.
        if (bm.BuildingCfg.ClassName == "ExploreBuilding")
        {
            Un_ExploreCashLb.text = string.Format(
                ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.ExploreMoney),
                FightSvc.Instance.ExploreCash);
        }
        else
        {
            Un_ExploreCashLb.text = string.Empty;
        }

        // 距离（highlight）
        int distance = FightSvc.Instance.GetSelfDistanceToArea(areaId);
        // The same -1 rule as on the tradable board selects NotReach or the ReachLong distance
        // text.
        if (distance == -1)
        {
            Un_DistanceLb.text = ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.NotReach);
        }
        else
        {
            Un_DistanceLb.text = string.Format(
                ClientStringCfgCollection.Instance.GetContentById(global::Acme.Client.Rich.Def.ClientStr.ReachLong),
                FightSvc.Instance.GetSelfDistanceToArea(areaId));
        }
    }

    /// <summary>
    /// The feng shui area comes from its own manager. Without a feng shui building the board shows
    /// the RichString placeholder name and an empty description.
    /// </summary>
    private void RefreshFSAreaBoard(string areaId)
    {
        FengShuiAreaModel areaModel = FightSvc.Instance.GetFSAreaMgr().GetArea(areaId);
        FSBuildingModel fsBuildingModel = areaModel.GetFSBuildingModel();
        if (fsBuildingModel == null)
        {
            FSBuildinNameLb.text = RichString.没有风水建筑;
            FSBuildingDescLb.text = string.Empty;
        }
        else
        {
            FSBuildinNameLb.text = fsBuildingModel.FSBuildingCfg.Name;
            FSBuildingDescLb.text = fsBuildingModel.FSBuildingCfg.Desc;
        }
    }
}
