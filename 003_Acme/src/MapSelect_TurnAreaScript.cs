/*
 * Builds the round-count toggles. Start picks one of two fixed round lists by lobby pattern,
 * preselects the count saved in CreateOrJoinDeskOption if it is in that list (otherwise the first
 * entry), and disables the entries beyond what the player's level allows. Selecting a toggle
 * records its count in SelectedTurnCnt.
 */
using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class MapSelect_TurnAreaScript : MonoBehaviour
{
    [SerializeField]
    MapSelect_TurnItemScript _TurnItemPrefab;
    
    readonly int[] ARR_ALL_TURNS = new int[] { 15, 20, 25, 30, 40, 99 };
    readonly int[] JIDOU_ARR_ALL_TURNS = new int[] { 10, 15, 20, 30, 40, 99 };

    /// <summary>
    /// This starting value is replaced in Start.
    /// </summary>
    protected int mSelectedTurnCnt = 15;
    public int SelectedTurnCnt
    {
        get
        {
            return mSelectedTurnCnt;
        }
    }

    void Start()
    {
        PlayerLvInfo lvInfo = Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo();
        List<int> optionTurns = lvInfo.ValideRoundList;
        // For example, a level list of 4 entries gives roundsCount 3, so indexes 0 to 3 are open
        // and indexes 4 and 5 are disabled.
        int roundsCount = optionTurns.Count - 1;//由于先判断第一局是否建房，option里第一个值没有意义

        var createOrJoinDeskOption = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();

        //判断是否是继逗房间, 显示不同的圈数
        int[] _AllTurns = new int[6];
        var deskModel = Singleton<LobbySvc>.Instance.CurDeskModel;//判断是否是特殊房间
        Lobby_LobbyPattern _Pattern = Lobby_LobbyPattern.Freedom;
        // With no current desk, the pattern stays Freedom and the normal list is used.
        if (deskModel != null)
        {
            _Pattern = Singleton<LobbySvc>.Instance.Pattern;
        }
        // Without a current desk the normal round list is used; the alternative list applies only
        // when the lobby pattern is JiDou.
        _AllTurns = _Pattern == Lobby_LobbyPattern.JiDou ? JIDOU_ARR_ALL_TURNS : ARR_ALL_TURNS;

        //默认读配置好的roomOption
        bool isMatched = false;
        foreach (var turn in _AllTurns)
        {
            if (createOrJoinDeskOption.TurnCnt == turn)
            {
                mSelectedTurnCnt = createOrJoinDeskOption.TurnCnt;
                isMatched = true;
            }
        }

        if (!isMatched)
        {
            // A saved count that is not in the list, such as 0, falls back to the first entry: 15
            // for the normal list, 10 for JiDou.
            mSelectedTurnCnt = _AllTurns[0];
        }

        MapSelect_TurnItemScript toggleToSelect = null;
        ToggleGroup toggleGroup = this.GetComponent<ToggleGroup>();
        for (int i = 0; i < _AllTurns.Length; i++)
        {
            // Entries past the level's allowed count are shown but locked.
            bool unopen = i > roundsCount;

            MapSelect_TurnItemScript item = GameObject.Instantiate(_TurnItemPrefab);
            item.transform.SetParent(this.transform, false);
            item.Init(_AllTurns[i], unopen, OnSelectTurnItem);

            if (unopen)
            {
                //未开启局数不能操作
                item.GetComponent<Toggle>().enabled = false;
            }
            else
            {
                item.GetComponent<Toggle>().group = toggleGroup;
                if (mSelectedTurnCnt == _AllTurns[i])
                {
                    toggleToSelect = item;
                }
            }
        }
        // If the saved count is on a locked entry, no toggle is switched on, but SelectedTurnCnt
        // still holds that count.
        if (toggleToSelect != null)
        {
            toggleToSelect.SelectIt();
        }
    }

    public void OnSelectTurnItem(MapSelect_TurnItemScript turnItem)
    {
        mSelectedTurnCnt = turnItem.TurnCnt;
    }
}
