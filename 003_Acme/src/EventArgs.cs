using System;
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Configs.Rich;
using UnityEngine;

/// <summary>
/// 玩家血量更新事件参数
/// </summary>
public class UpDataHealthEventData : EventBaseData
{
    public int SeatId { get; set; }
}

/// <summary>
/// 玩家金钱更新事件参数
/// </summary>
public class UpDataMoneyEventData : EventBaseData
{
    public int SeatId { get; set; }
    public int Money { get; set; }
    /// <summary>
    /// Change amount alongside the new total in Money.
    /// </summary>
    public int ChangedMoeny { get; set; }
    /// <summary>
    /// Callback for the receiver to invoke once the money update is handled.
    /// </summary>
    public Action Cb { get; set; }
}

/// <summary>
/// 更新状态事件参数
/// </summary>
public class UpDatePlayerStatusEventData : EventBaseData
{
    public int SeatId { get; set; }
    public Acme.Protoes.Fight_SeaterLineState Status { get; set; }
}


/// <summary>
/// 玩家出生事件参数
/// </summary>
public class BornEventData : EventBaseData
{
    public int SeatId { get; set; }
}

/// <summary>
/// 玩家气泡更新事件参数
/// </summary>
#region 气泡更新事件参数

/// <summary>
/// buff更新事件参数
/// </summary>
public class UpDataBuffEventData : EventBaseData
{
    public int SeatId { get; set; }
    public bool IsGain { get; set; }

    public int BuffId { get; set; }

    /// <summary>
    /// Whether the buff effect should be updated along with the buff data.
    /// </summary>
    public bool IsUpdateEffect { get; set; }
}

#endregion 气泡更新事件参数

/// <summary>
/// 玩家card牌更新事件参数
/// </summary>
#region card牌更新事件参数
/// <summary>
/// 更新card牌数据
/// </summary>
public class UpDataCardsEventData : EventBaseData
{
    public int SeatId { get; set; }
    public bool IsGain { get; set; }
    /// <summary>
    /// Entity ids of the cards gained or lost, depending on IsGain.
    /// </summary>
    public List<string> EntityIdList { get; set; }
}
#endregion

/// <summary>
/// 玩家装备牌破损事件参数
/// </summary>
#region 装备牌破损事件参数

/// <summary>
/// 更新装备牌破损参数
/// </summary>
public class BrokenEventData : EventBaseData
{
    public int SeatId { get; set; }
}
#endregion

/// <summary>
/// 玩家资产更新事件参数
/// </summary>
#region 资产更新事件参数

/// <summary>
/// 更新资产参数
/// </summary>
public class UpDataAssetEventData : EventBaseData
{
    public int SeatId { get; set; }
    /// <summary>
    /// Asset change amount as an offset.
    /// </summary>
    public int AssetOffset { get; set; }
}
#endregion

/// <summary>
/// 玩家托管更新事件参数
/// </summary>
#region 托管更新事件参数

/// <summary>
/// 更新托管参数
/// </summary>
public class UpDataHostingEventData : EventBaseData
{
    public int SeatId { get; set; }
    public bool IsHosting { get; set; }
}
#endregion

/// <summary>
/// 新回合事件参数
/// </summary>
#region 新回合事件参数

/// <summary>
/// 新回合参数
/// </summary>
public class UpDataNewRoundEventData : EventBaseData
{
    public int RoundNum { get; set; }
}
#endregion

/// <summary>
/// 激活玩家事件
/// </summary>
#region 激活玩家事件

/// <summary>
/// 激活玩家参数
/// </summary>
public class UpDataActivePlayerEventData : EventBaseData
{
    /// <summary>
    /// Seat of the player who is now active.
    /// </summary>
    public int ActiveSeatId { get; set; }
}

#endregion

/// <summary>
/// 聊天事件
/// </summary>
#region

public class ChatEventData : EventBaseData
{
    public int SeatId { get; set; }

    public string Content { get; set; }
}
#endregion

/// <summary>
/// 关闭右侧界面
/// </summary>
#region

public class CloseBarPageEventData : EventBaseData
{
    /// <summary>
    /// Name of the right-side page to close.
    /// </summary>
    public string PageName { get; set; }
}
#endregion

/// <summary>
/// 出牌事件
/// </summary>
#region 

public class BattlePlayerCardEventData : EventBaseData
{
    public enum ECardType
    {
        /// <summary>
        /// 装备牌
        /// </summary>
        EquipCard = 0,

        /// <summary>
        /// 喂食牌，目标卡牌
        /// </summary>
        FeedCard = 1

    }
    /// <summary>
    /// FeedCard uses DefCard as the target; EquipCard has only AtkCard.
    /// </summary>
    public ECardType CardType { get; set; }
    /// <summary>
    /// 出牌信息
    /// </summary>
    public CardModel AtkCard { get; set; }

    /// <summary>
    /// 喂食信息
    /// </summary>
    public CardModel DefCard { get; set; }

    /// <summary>
    /// 回调事件
    /// </summary>
    public Action Callback { get; set; }

}

#endregion

/// <summary>
/// 对局引导
/// </summary>
#region

public class FightGuideEventData : EventBaseData
{
    /// <summary>
    /// Guide name and step for listeners that track guide progress.
    /// </summary>
    public string GuideName { get; set; }

    public int CurStep { get; set; }
}
#endregion

/// <summary>
/// 区域点击
/// </summary>
#region
public class AreaClickedEvnetData : EventBaseData
{
    /// <summary>
    /// 区域id
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Choice status of the clicked area.
    /// </summary>
    public EAreaChooseStatus Status { get; set; }

    public EAreaType AreaType { get; set; }
}
#endregion

/// <summary>
/// 区域交互开始
/// </summary>
#region
public class AreaInteractStartEventData : EventBaseData
{
    public EAreaChooseReason Reason { get; set; }
}
#endregion

/// <summary>
/// 区域交互结束
/// </summary>
#region
public class AreaInteractFinishEventData : EventBaseData
{
    public EAreaChooseReason Reason { get; set; }

    /// <summary>
    /// 是否显示主菜单
    /// </summary>
    private bool mIsShowMainMenu = true;

    /// <summary>
    /// 是否回正镜头, 默认为true
    /// </summary>
    private bool mIsRecoveryCamera = true;

    /// <summary>
    /// 是否显示主菜单
    /// </summary>
    public bool IsShowMainMenu
    {
        get
        {
            return mIsShowMainMenu;
        }
        set
        {
            mIsShowMainMenu = value;
        }
    }

    /// <summary>
    /// 是否回正镜头
    /// </summary>
    public bool IsRecoveryCamera
    {
        get
        {
            return mIsRecoveryCamera;
        }
        set
        {
            mIsRecoveryCamera = value;
        }
    }
}
#endregion

/// <summary>
/// 取消当前待操作玩家操作选项之一
/// </summary>
public class WaitOptionCancelEventData : EventBaseData
{
    /// <summary>
    /// 操作选项名称
    /// </summary>
    public string OptionName { get; set; }
}

/// <summary>
/// 虚拟玩家聊天数据
/// </summary>
public class VirtualPlayerChatData : EventBaseData
{
    public int SeatId { get; set; }

    public string Text { get; set; }
}

/// <summary>
/// 虚拟玩家触发事件数据
/// </summary>
public class VirtualPlayerActionData : EventBaseData
{
    public int SeatId { get; set; }

    /// <summary>
    /// The virtual player's action that raised this event.
    /// </summary>
    public VirtualPlayer.VirtualPlayerAction.EActionType ActionType { get; set; }
}

/// <summary>
/// 区域高亮事件数据
/// </summary>
public class AreaHighLightEventData : EventBaseData
{
    /// <summary>
    /// 高亮或者消除列表
    /// </summary>
    public List<string> AreaList = new List<string>();

    public bool IsHightList { get; set; }
}

/// <summary>
/// 结算后引导暂停事件
/// </summary>
public class GuideBreakPointEventData : EventBaseData
{
    /// <summary>
    /// 回调
    /// </summary>
    public Action Callback { get; set; }
}

/// <summary>
/// 开始引导信息
/// </summary>
public class FightNewGuideStartEventData : EventBaseData
{
    /// <summary>
    /// 配置
    /// </summary>
    public ClientFightGuideCfg Cfg { get; set; }
}

/// <summary>
/// 引导完成
/// </summary>
public class FightNewGuideFinishEventData : EventBaseData
{
    /// <summary>
    /// 配置
    /// </summary>
    public ClientFightGuideCfg Cfg { get; set; }
}

/// <summary>
/// 战斗回放
/// </summary>
public class FightRecordEventData : EventBaseData
{
    /// <summary>
    /// 第几回合
    /// </summary>
    public int TurnCnt { get; set; }

    /// <summary>
    /// 内容
    /// </summary>
    public string Content { get; set; }
}

/// <summary>
/// 右侧弹出界面
/// </summary>
public class RightPopPagePopEventData : EventBaseData
{
    /// <summary>
    /// Name of the page that pops out on the right.
    /// </summary>
    public string PageName { get; set; }
}
