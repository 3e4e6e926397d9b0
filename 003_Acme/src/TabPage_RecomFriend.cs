/*
 * A recommended-friends tab that requests recommendations each time it is entered and builds one
 * row per returned player.
 */
using AcmeFramework;
using Acme.Client.Svc;
using EnhancedUI.EnhancedScroller;
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;

/// <summary>
/// 推荐好友
/// </summary>
class TabPage_RecomFriend : TabPageScript
{
    /// <summary>
    /// 内容物
    /// </summary>
    [SerializeField]
    public RectTransform Content;

    /// <summary>
    /// Item Prefab
    /// </summary>
    [SerializeField]
    public PlayerItemScript _Item;

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);

        AppEnv.Instance.TopGUI.ShowLoading();
        FriendSvc.Instance.ReqGetRecommendFriends((protoData) =>
        {
            var recomPlayerList = protoData.PlayerDataList;
            // The old rows are cleared only when the reply arrives, so the previous list stays
            // until then.
            Content.DestroyChildren();

            foreach (var player in recomPlayerList)
            {
                Content.AddChildFromPrefab<PlayerItemScript>(_Item.gameObject).SetData(player);
            }

            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
}
