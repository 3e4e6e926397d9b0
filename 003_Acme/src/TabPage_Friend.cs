/*
 * A friends tab that lists approved friends in a recycling scroller and opens a player search.
 * Entering the tab subscribes to friend-list changes, and ExitPage removes that subscription. Each
 * change or refresh fetches friend statuses, then sorts and reloads the list. A successful search
 * hands the response to the parent page's "SearchPlayers" tab and selects it.
 */
using System;
using System.Collections.Generic;
using AcmeFramework;
using Acme.Client.Svc;
using EnhancedUI.EnhancedScroller;
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;

/// <summary>
/// 游戏好友
/// </summary>
class TabPage_Friend : TabPageScript, IEnhancedScrollerDelegate
{
    #region Fields
    [SerializeField]
    private EnhancedScroller _VScroller;

    [SerializeField]
    private FriendCellViewScript _CellView;

    /// <summary>
    /// 搜索好友ROOT
    /// </summary>
    [SerializeField]
    public RectTransform SearchPage;

    /// <summary>
    /// 搜索玩家
    /// </summary>
    [SerializeField]
    public InputField PlayerIdInputField;
    #endregion

    /// <summary>
    /// This field holds the scroll offset across ReloadData, so the list does not jump on refresh.
    /// </summary>
    private float mTmpPos = -1;

    [SerializeField]
    public Text MyId;     //我的ID

    [SerializeField]
    public Text FriendNum;//好友人数 13/100

    [SerializeField]
    public GameObject _NoFriendTxt;

    private List<FriendEntity> mFriendList = new List<FriendEntity>();

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);
        FriendSvc.Instance.OnFriendListChangedEvent += Instance_OnFriendListChangedEvent;
        _VScroller.Delegate = this;
        SetSearchPage(false);
        var playerId = PlayerSvc.Instance.Player.PlayerId;
        string[] tmpId = playerId.Split('#');
        // Only the text before the first '#' of the player id is shown. An id without '#' is shown
        // whole.
        MyId.text = RichString.我的Id + tmpId[0];
        Refresh();
    }

    public override void ExitPage()
    {
        FriendSvc.Instance.OnFriendListChangedEvent -= Instance_OnFriendListChangedEvent;
        base.ExitPage();
    }
    
    public void Refresh()
    {
        AppEnv.Instance.TopGUI.ShowLoading();
        FriendSvc.Instance.ReqGetFriendsStatus(() =>
        {
            mFriendList = FriendSvc.Instance.GetFriends(Friend_FriendGroup.Approved);
            mFriendList.Sort((x, y) =>
            {
                // Friends are sorted by PlayerStatus in descending order of the enum's numeric
                // value.
                return y.Player.PlayerStatus - x.Player.PlayerStatus;
            });

            ReloadView();
            AppEnv.Instance.TopGUI.HideLoading();
        }); 
    }

    protected void ReloadView()
    {
        mTmpPos = _VScroller.ScrollPosition;
        _VScroller.ReloadData();
        _VScroller.ScrollPosition = mTmpPos;

        var friendCnt = mFriendList.Count;

        _NoFriendTxt.SetActive(friendCnt == 0);

        // The limit comes from the level that matches the player's experience item count. For
        // example, 13 friends with a level allowing 100 shows "13/100".
        FriendNum.text = String.Format("{0}/{1}",friendCnt,PlayerLvCfgCollection.Instance.GetPlayerLvInfoByExp(ItemSvc.Instance.ItemPool.ExpItem.Cnt).MaxFriendCnt); 


    }

    private void Instance_OnFriendListChangedEvent()
    {
        Refresh();
    }

    public void SetSearchPage(bool show)
    {
        SearchPage.gameObject.SetActive(show);
        PlayerIdInputField.text = string.Empty;
    }

    public void OnSearchPlayerBtnClicked()
    {
        string playerId = PlayerIdInputField.text.Trim();
        AppEnv.Instance.TopGUI.ShowLoading();
        PlayerSvc.Instance.ReqSearchPlayers(playerId, (protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();

            var searchPlayers = protoData.PlayerDataList;
            // An empty result keeps the search panel open and only shows a toast.
            if (searchPlayers.Count == 0)
            {
                AppEnv.Instance.ShowToast(RichString.没有搜索到相关结果);
                return;
            }

            SetSearchPage(false);

            FriendPageScript tmpParent = mParentPage as FriendPageScript;
            // The parent is expected to be a FriendPageScript. The raw response becomes the
            // "SearchPlayers" tab's parameter before that tab is selected.
            tmpParent.SetTabParam("SearchPlayers", protoData);
            tmpParent._TabGroup.SelectTabByTag("SearchPlayers", true);
        });
    }

    #region EnhancedUI.EnhancedScroller.IEnhancedScrollerDelegate

    public int GetNumberOfCells(EnhancedScroller scroller)
    {
        return mFriendList.Count;
    }

    public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
    {
        // Every row uses the prefab's height, so all cells are the same size.
        return _CellView.GetComponent<RectTransform>().rect.height;
    }

    public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
    {
        // The scroller returns a reused or new cell view, and its data is reset on each call.
        FriendCellViewScript cellView = scroller.GetCellView(_CellView) as FriendCellViewScript;

        FriendEntity friendData = mFriendList[dataIndex];

        cellView.SetData(friendData.Player);

        return cellView;
    }

    #endregion
}
