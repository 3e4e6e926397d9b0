/*
 * Scroller cell for the friend list; SetData hands the player straight to the embedded
 * FriendItemScript, which does all of the display work.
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
internal class FriendCellViewScript : EnhancedScrollerCellView
{
    
    #region 属性声明
    [SerializeField]
    private FriendItemScript _FriendItem;
    #endregion

    #region 功能方法

    public void SetData(PlayerEntity playerEntity)
    {
        _FriendItem.SetData(playerEntity);
    }
    #endregion


}
