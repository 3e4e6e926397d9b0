/*
 * Friends rank tab that loads its list once. Enter calls Init and shows the tab. Init, guarded by
 * mInited, fills the player's individual score, shows a loading overlay and requests the
 * AccPoint_Freedom ranking. It then adds one row per returned entry and marks the player's own
 * 1-based position. mInited is set only inside the reply callback, so a second Enter before the
 * reply arrives sends another request.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 竞技场排名好友排行
/// </summary>
class AccPointRank_FriendsTabScript : MonoBehaviour
{
    #region 属性字段
    /// <summary>
    /// ContentContainer
    /// </summary>
    public RectTransform _Content;

    /// <summary>
    /// 本条目Prefab
    /// </summary>
    public AccPointRankItemScript _ItemPrefab;

    /// <summary>
    /// 我的排名显示文本
    /// </summary>
    public Text _MyRank;

    /// <summary>
    /// Acc显示值
    /// </summary>
    public Text _MyAcc;

    /// <summary>
    /// 初始化标志
    /// </summary>
    private bool mInited = false;
    #endregion

    #region 公共方法
    /// <summary>
    /// 打开
    /// </summary>
    public void Enter()
    {
        Init();
        gameObject.SetActive(true);
    }
    #endregion
    #region 私有方法
    /// <summary>
    /// 初始化
    /// </summary>
    void Init()
    {
        // After the first reply, later calls return here at once, so the list and score are not
        // reloaded while this object lives.
        if (mInited)
        {
            return;
        }

        //显示积分值
        _MyAcc.text = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(CertainAcheivItemTid.个人积分)).ToString();

        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);

        Singleton<RankSvc>.Instance.ReqGetRankList("AccPoint_Freedom", (rankList) =>
        {
            var rankElems = rankList.Eles;
            for (int i = 0; i < rankElems.Count; i++)
            {
                var rankElem = rankElems[i];

                var item = _Content.AddChildFromPrefab<AccPointRankItemScript>(_ItemPrefab.gameObject);

                item.SetData(rankElem);

                // As in the server-wide tab, the shown rank is the list index plus one; if the
                // player is absent, _MyRank is left unchanged.
                if (Singleton<PlayerSvc>.Instance.IsMe(rankElem.PlayerId))
                {
                    _MyRank.text = (i + 1).ToString();
                }
            }

            mInited = true;

            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
    #endregion

    #region 事件处理
    /// <summary>
    /// 退出事件
    /// </summary>
    public void Exit()
    {
        gameObject.SetActive(false);
    }
    #endregion
}
