/*
 * A tab that shows search results. It takes a SC_Player_SearchPlayers response as its arg and
 * builds one PlayerItem2Script row per returned player.
 */
using Acme.Client.Svc;
using AcmeFramework;
using Acme.Protoes;
using UnityEngine;
using Acme.Client.Entities;

/// <summary>
/// 搜索出的玩家列表
/// </summary>
class TabPage_SearchPlayers : TabPageScript
{
    /// <summary>
    /// 内容
    /// </summary>
    [SerializeField]
    public RectTransform Content;

    /// <summary>
    /// Item Prefab
    /// </summary>
    [SerializeField]
    public PlayerItem2Script _Item;

    /// <summary>
    /// 进入页面
    /// </summary>
    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        
        base.EnterPage(parent, arg);

        // 数据
        var searchPlayers = arg as SC_Player_SearchPlayers;

        Content.DestroyChildren();

        foreach (var playerData in searchPlayers.PlayerDataList)
        {
            var playerEntity = new PlayerEntity();
            // Each proto player is converted into a PlayerEntity, because
            // PlayerItem2Script.SetData takes an entity.
            playerEntity.ParsePb(playerData);
            Content.AddChildFromPrefab<PlayerItem2Script>(_Item.gameObject).SetData(playerEntity);
        }
    }
}
