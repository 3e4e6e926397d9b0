/*
 * Server-wide rank tab for one score type. Enter takes the type key, fills the header with the
 * player's own score, the title and the tier for that mode, shows the tab and calls Refresh.
 * Refresh clears the list, shows a loading overlay and requests the ranking for mType. The reply
 * callback adds one row per entry, marks the player's own position, starts the next-refresh
 * countdown and hides the overlay. The season countdown is set up right after the request is sent,
 * without waiting for the reply, so it does not depend on the response.
 */
using System;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 竞技场排名全服排行
/// </summary>
class AccPointRank_AllTabScript : MonoBehaviour
{
    /// <param name="type">积分种类：AccPoint_Freedom / AccPoint_Group / AccPoint_JiDou </param>
    public void Enter(string type)
    {
        //当前打开的子排行类型
        mType = type;


        //显示积分值
        switch (mType)
        {
            // Each score type reads the held count of its own score item, its own title string and
            // the player's tier for the matching lobby mode; only the item id, title and mode
            // differ between these cases.
            case "AccPoint_Freedom":
                _MyAcc.text = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(CertainAcheivItemTid.个人积分)).ToString();
                _Title.text = RichString.个人模式排行榜;
                _DuanWei.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Singleton<PlayerSvc>.Instance.Player.GetDuanWei(Lobby_LobbyPattern.Freedom));
                break;
            case "AccPoint_Group":
                _MyAcc.text = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(CertainAcheivItemTid.组队积分)).ToString();
                _Title.text = RichString.组队模式排行榜;
                _DuanWei.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Singleton<PlayerSvc>.Instance.Player.GetDuanWei(Lobby_LobbyPattern.Group));
                break;
            case "AccPoint_JiDou":
                _MyAcc.text = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(CertainAcheivItemTid.激斗积分)).ToString();
                _Title.text = RichString.激斗模式排行榜;
                _DuanWei.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Singleton<PlayerSvc>.Instance.Player.GetDuanWei(Lobby_LobbyPattern.JiDou));
                break;
            // PlayerLevel, like any key not listed, leaves the header score, title and badge as
            // they were, but the list is still requested with that key.
            case "PlayerLevel":
                break;
        }

        gameObject.SetActive(true);

        // Enter always ends in Refresh, so switching back to this tab rebuilds the list and
        // restarts both countdowns.
        Refresh();
    }


    /// <summary>
    /// 刷新
    /// </summary>
    void Refresh()
    {
        // Old rows are removed first so the list does not grow on each refresh.
        _Content.DestroyChildren();

        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);

        // Rows are only added inside this callback, once the ranking arrives; until then the list
        // stays empty behind the loading overlay.
        Singleton<RankSvc>.Instance.ReqGetRankList(mType, (rankList) =>
        {
            var rankElems = rankList.Eles;
            for (int i = 0; i < rankElems.Count; i++)
            {
                var rankElem = rankElems[i];

                var item = _Content.AddChildFromPrefab<AccPointRankItemScript>(_ItemPrefab.gameObject);

                item.SetData(rankElem);

                // The shown rank is the 1-based position in the returned list, not the entry's
                // Ranking field; for example the element at index 4 shows 5. If the player is not
                // in the list, _MyRank keeps its previous text.
                if (Singleton<PlayerSvc>.Instance.IsMe(rankElem.PlayerId))
                {
                    _MyRank.text = (i + 1).ToString();
                }
            }

            // NextRefreshTime is taken as a tick count for the DateTime constructor, and the
            // countdown targets two seconds after it.
            _TimeLabel.Init(new CountDownScript.Param {
                TargetTime = new DateTime(rankList.NextRefreshTime) + TimeSpan.FromSeconds(2),
            });

            AppEnv.Instance.TopGUI.HideLoading();
        });


        // The season end comes from a misc setting and is converted to an Int64 tick count before
        // building the DateTime.
        var seasonEndTime = new DateTime(Convert.ToInt64(Singleton<MiscSvc>.Instance.GetExtElem(Misc_ExtElemKey.Misc_ElemKey_RankSeasonEndTime)));
        // The season countdown is started only while the end is still ahead; otherwise the label
        // is left untouched.
        if (seasonEndTime > Singleton<TimeSvc>.Instance.Now())
        {
            _SeasonTimeLabel.Init(new CountDownScript.Param {
                TargetTime = seasonEndTime + TimeSpan.FromSeconds(2),
            });
        }
    }


    //< editor-fold desc="事件处理">
    /// <summary>
    /// 退出
    /// </summary>
    public void Exit()
    {
        // Exit only hides the tab; rows and countdowns stay until the next Refresh.
        gameObject.SetActive(false);
    }
    //</editor-fold>



    #region 属性字段
    /// <summary>
    /// 排行榜列表
    /// </summary>
    [SerializeField]
    protected RectTransform _Content;

    /// <summary>
    /// 本条目Prefab
    /// </summary>
    [SerializeField]
    protected AccPointRankItemScript _ItemPrefab;

    /// <summary>
    /// 我的排名显示文本
    /// </summary>
    [SerializeField]
    protected Text _MyRank;

    /// <summary>
    /// Acc显示值
    /// </summary>
    [SerializeField]
    protected Text _MyAcc;

    /// <summary>
    /// 段位
    /// </summary>
    [SerializeField]
    Image _DuanWei;

    /// <summary>
    /// 显示当前排行类型
    /// </summary>
    [SerializeField]
    protected Text _Title;

    /// <summary>
    /// 刷新倒计时
    /// </summary>
    [SerializeField]
    protected CountDownScript _TimeLabel;

    /// <summary>
    /// 赛季倒计时
    /// </summary>
    [SerializeField]
    protected CountDownScript _SeasonTimeLabel;
    #endregion

    #region 私有字段
    /// <summary>
    /// 当前打开的子排行类型
    /// </summary>
    private string mType;
    #endregion
}
