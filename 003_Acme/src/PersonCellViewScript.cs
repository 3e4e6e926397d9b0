/*
 * Scroller cell for a person row: it keeps the player and a selection predicate, and each
 * RefreshCellView pushes the player into the item and sets its highlight from that predicate.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Server.Common.Err;
using Acme.Client.FightModel;
using Acme.Protoes;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Entities;
using EnhancedUI.EnhancedScroller;
using System;

internal class PersonCellViewScript : EnhancedScrollerCellView
{
    #region 属性声明
    public PersonItemScript _Item;
    #endregion

    #region 功能方法
    private PlayerEntity mPlayer;
    /// <summary>
    /// Decides whether the row is highlighted; it must be set through SetData before
    /// RefreshCellView runs, since RefreshCellView calls it.
    /// </summary>
    public Func<PlayerEntity, bool> mCb_IsOn;
    public void SetData(PlayerEntity player, Func<PlayerEntity, bool> Cb_IsOn)
    {
        this.mPlayer = player;
        this.mCb_IsOn = Cb_IsOn;
        this.RefreshCellView();

    }
    public override void RefreshCellView()
    {
        // Reapplies both the data and the highlight, so a recycled cell shows the selection state
        // of its current player.
        base.RefreshCellView();
        _Item.SetData(mPlayer);
        _Item.IsOn = mCb_IsOn(mPlayer);
    }
    #endregion


}
