/*
 * Builds the paged map picker. SetData stores the callback, then Init fills pages of eight cells,
 * with unlocked maps first and locked maps after them, and records which page holds the map saved
 * in CreateOrJoinDeskOption. Default then moves both scroll controls to that page. Cell toggles
 * report through OnCellValueChanged, which updates MapId and forwards the id to the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class MapSelect_Flip : MonoBehaviour
{
    public int MapId { get; private set; }

    /// <summary>
    /// The page index starts at 1 and stays 1 when the saved map is not among the unlocked maps.
    /// </summary>
    int DefaultPageIndex = 1;

    [SerializeField]
    ScrollFlipCtrl _ScrollFlipCtrl;

    [SerializeField]
    ScrollQuickJumpCtl _ScrollQuickJumpCtl;

    [SerializeField]
    GameObject _Content;

    [SerializeField]
    ToggleGroup _CellToggleGroup;

    [SerializeField]
    MapSelectScrollCell _ScrollPagePerfab;

    //屏幕上小格容纳数
    readonly int ONE_PAGE_CELL_COUNT = 8;

    Action<int> Cb;


    public void SetData(Action<int> cb)
    {
        Cb = cb;
        Init();
        Default();
    }

    void Init()
    {
        var configItems = Singleton<ItemCfgCollection>.Instance.GetItemCfgByItemType(ItemType.Map).ToList();
        var unlockMapList = Singleton<ItemSvc>.Instance.GetUnlockedMapList();
        var lockMapList = Singleton<ItemSvc>.Instance.GetLockMapList();

        var createOrJoinDeskOption = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        int mapId = createOrJoinDeskOption.MapId;

        var configItemCount = configItems.Count;
        // The page count comes from the number of configured maps; for example, 17 maps give
        // ceil(17/8) = 3 pages.
        var totalPageNum = (int)Math.Ceiling(configItemCount * 1d / ONE_PAGE_CELL_COUNT);
        int unlockIndex = 0;
        int lockIndex = 0;

        for (int i = 0; i < totalPageNum; i++)
        {
            var onePageItems = new List<MapItemInfo>();
            for (int j = 0; j < ONE_PAGE_CELL_COUNT; j++)
            {
                // Unlocked maps fill the slots first. Once both lists are used up, break ends the
                // current page early, so later pages can be short or empty.
                if (unlockIndex < unlockMapList.Count)
                {
                    onePageItems.Add(unlockMapList[unlockIndex]);
                    if (mapId == unlockMapList[unlockIndex].GetId())
                    {
                        // Pages are counted from 1 here, so the first page is 1; only unlocked
                        // maps are checked for the saved id.
                        DefaultPageIndex = i + 1;
                    }
                    unlockIndex++;
                }
                else
                {
                    if (lockIndex >= lockMapList.Count)
                    {
                        break;
                    }
                    onePageItems.Add(lockMapList[lockIndex]);
                    lockIndex++;
                }
            }
            MapSelectScrollCell mapScrollCell = GameObject.Instantiate(_ScrollPagePerfab);
            mapScrollCell.transform.SetParent(_Content.transform, false);
            mapScrollCell.SetData(_CellToggleGroup, onePageItems, mapId, OnCellValueChanged);
        }

        _ScrollQuickJumpCtl.SetData(totalPageNum);
    }

    public void OnCellValueChanged(bool isOn, int mapId)
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // Toggle-off events are ignored; only the newly selected map is reported.
        if (isOn)
        {
            MapId = mapId;
            if (Cb != null)
            {
                Cb(mapId);
            }
            // Choosing a locked map still reports it, and also shows a toast with that map's
            // unlock text.
            if (!Singleton<ItemSvc>.Instance.IsUnlockedMap(mapId))
            {
                MapItemInfo info = Singleton<ItemCfgCollection>.Instance.GetCfgRow(mapId) as MapItemInfo;
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(info.GetPathDesc);
            }
        }
    }

    void Default()
    {
        _ScrollQuickJumpCtl.Default(DefaultPageIndex);
        _ScrollFlipCtrl.Default(DefaultPageIndex, false);
    }
}
