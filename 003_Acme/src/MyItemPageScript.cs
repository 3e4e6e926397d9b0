/*
 * Lists the player's bag items under tabs. Choosing a tab, or any change in the item service,
 * rebuilds a paged grid from the items that have a positive count, are visible in the bag and pass
 * that tab's filter. The "Normal" tab holds every visible item that none of the four special
 * filters matches. EnterPage subscribes to both events and ExitPage removes them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Client.Entities;
using System.Linq;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;

class MyItemPageScript : CmtPageBaseScript
{
    [SerializeField]
    private TabGroupScript _TabGroup;
    [SerializeField]
    private MyItemScript _Item;
    [SerializeField]
    private PageScrollGridScript _PageScrollGridScript;
    PageScrollScript mPageScroll;
    [SerializeField]
    private GameObject _NoText;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        mPageScroll = _PageScrollGridScript.gameObject.GetComponent<PageScrollScript>();
        // Subscribed before the default tab is set, so the initial selection fills the grid if it
        // raises the event.
        _TabGroup.TabButtonSelectedEvent += _TabGroup_TabButtonSelectedEvent;
        _TabGroup.SetDefaultTab("Normal");
        Singleton<ItemSvc>.Instance.ItemsChangedEvent += Instance_ItemsChangedEvent;
    }

    protected override void ExitPage()
    {
        _TabGroup.TabButtonSelectedEvent -= _TabGroup_TabButtonSelectedEvent;
        Singleton<ItemSvc>.Instance.ItemsChangedEvent -= Instance_ItemsChangedEvent;
        base.ExitPage();
    }


    void _TabGroup_TabButtonSelectedEvent(TabButtonScript tabBtn)
    {
        Refresh(tabBtn.Tag);
    }

    void Instance_ItemsChangedEvent()
    {
        Refresh(_TabGroup.GetCurTab().Tag);
    }


    void Refresh(string tabStr)
    {
        // Each predicate defines one special tab: the fragment item type, the in-game tid list,
        // the PartSmr item type and the building-material tid list.
        Func<ItemEntity, bool> frag = x => { return x.GetItemInfo().ItemType == ItemType.Frag; };
        Func<ItemEntity, bool> inGame = x => { return ItemSvc.CertainItemTidList_UseInGame.Contains(x.Tid); };
        Func<ItemEntity, bool> partSmr = x => { return x.GetItemInfo().ItemType == ItemType.PartSmr; };
        Func<ItemEntity, bool> buildingMat = x => { return ItemSvc.CertainItemTidList_BuildingMaterial.Contains(x.Tid); };
        if (tabStr == "Frag")
        {
            ShowCells(frag);
        }
        if (tabStr == "InGame")
        {
            ShowCells(inGame);
        }
        if (tabStr == "PartSmr")
        {
            ShowCells(partSmr);
        }
        if (tabStr == "BuildingMat")
        {
            ShowCells(buildingMat);
        }
        // A tag matching none of the five strings leaves the grid unchanged. An item matched by
        // two special filters appears in both of those tabs but never in Normal.
        if (tabStr == "Normal")
        {
            Func<ItemEntity, bool> normal = x => { return x.GetItemInfo().VisibleInBag && !frag(x) && !inGame(x) && !partSmr(x) && !buildingMat(x); };
            ShowCells(normal);
        }
    }

    void ShowCells(Func<ItemEntity, bool> filter)
    {
        // The count and VisibleInBag checks apply to every tab, not only Normal, so used-up
        // entries never show.
        var entities = Singleton<ItemSvc>.Instance.ItemPool.EidItemMap.Values.ToList().Where(x => x.Cnt > 0 && x.GetItemInfo().VisibleInBag && filter(x));
        var goList = new List<GameObject>();
        foreach (var tpl in entities)
        {
            var itemScript = Instantiate<MyItemScript>(_Item);
            itemScript.SetData(tpl);
            goList.Add(itemScript.gameObject);
        }
        // The current page index is saved before the grid is replaced and set back afterwards, so
        // the view stays on the same page after an update.
        var curPageIdx = mPageScroll.GetCurPageIdx();
        _PageScrollGridScript.SetData(goList, 8);
        mPageScroll.SetCurPageIdx(curPageIdx, false);
        // The "no items" marker shows only when the filter left nothing.
        _NoText.gameObject.SetActive(goList.Count == 0);
    }

    public override int GetPageId() { return 28; }

}
