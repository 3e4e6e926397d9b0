/*
 * Shows a list of character cells filtered by a league tab and rebuilds it when a tab is picked or
 * a CompSucceed event arrives; after an upgrade it refreshes only the matching cell. EnterPage
 * subscribes to the tab group and the character service events, then selects tab "0". ExitPage
 * removes the same handlers before the base exit, so the page stops reacting once it is left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Server.Common;
using UnityEngine;

internal class ChaHandBookPage : CmtPageBaseScript
{
    [SerializeField]
    public TabGroupScript _TabGroup;
    [SerializeField]
    private RectTransform _Content;

    [SerializeField]
    private ChaHandBookCellView _ChaHandBookCellView;

    public const string DEFAULT_TAB = "0";

    private List<ChaHandBookCellView> mCharHeadList = new List<ChaHandBookCellView>();

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        ChaSvc.Instance.Event_UpgradeSucceed += OnUpgradeSucceed;
        ChaSvc.Instance.CompSucceed += OnCompSucceed;

        this.HeadBarIsActive = true;
        _TabGroup.TabButtonSelectedEvent += OnTabBtnSelected;
        _TabGroup.SetDefaultTab(DEFAULT_TAB);
    }

    protected override void ExitPage()
    {
        _TabGroup.TabButtonSelectedEvent -= OnTabBtnSelected;

        ChaSvc.Instance.Event_UpgradeSucceed -= OnUpgradeSucceed;
        ChaSvc.Instance.CompSucceed -= OnCompSucceed;

        base.ExitPage();
    }

    private void Refresh(string tab = "0")
    {
        _Content.DestroyChildren();
        mCharHeadList.Clear();

        // The tab tag is parsed as a number: "0" keeps every in-use character, any other value
        // keeps those whose League cast to int equals it.
        var target = int.Parse(tab);
        Func<ChaInfo, bool> filter = (x) => { return true; };
        if (target != 0)
        {
            filter = (x) => { return (int)x.League == target; };
        }
        var chaList = ChaSvc.Instance.ChaPool.GetNormalChas((x) =>
        {
            return x.ChaInfo.IsUing && filter(x.ChaInfo);
        }).OrderBy((x) =>
        {
            // Unowned characters get 100000 added to their Order, e.g. owned Order 5 sorts as 5
            // and unowned Order 3 as 100003.
            var order = x.IsOwned ? 0 : 100000;//已解锁的排前面
            return x.ChaInfo.Order + order;
        });

        foreach (var item in chaList)
        {
            var comH = _Content.AddChildFromPrefab<ChaHandBookCellView>(this._ChaHandBookCellView.gameObject, false, item.ChaId.ToString());
            var cha = item;
            comH.SetData(cha, (x) =>
            {
                this.ShowPage(60, x, false);
            });
            this.mCharHeadList.Add(comH);
        }
    }

    protected virtual void OnTabBtnSelected(TabButtonScript obj)
    {
        this.Refresh(obj.Tag);
    }

    /// <summary>
    /// Finds the cell with the matching ChaId and refreshes just that cell, without rebuilding the
    /// list.
    /// </summary>
    public void OnUpgradeSucceed(int chaId)
    {
        var cha = this.mCharHeadList.FirstOrDefault((x) => { return x.ChaId == chaId; });
        cha.Refresh();
    }

    public void OnCompSucceed(int chaId)
    {
        this.Refresh(DEFAULT_TAB);
    }


    public override int GetPageId()
    {
        return 59;
    }
}
