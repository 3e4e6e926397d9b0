/*
 * Payload classes for home events, each derived from EventBaseData and sent through
 * HomeNotificationCenter.Dispatch. Listeners receive them typed as EventBaseData, so each handler
 * works with the class that goes with the EHomeEventId it subscribed to.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using System;
using System.Collections.Generic;

public class HomeInitEventData : EventBaseData
{
    public string PlayerId { get; set; }
}

public class HomeAreaClickedEvnetData : EventBaseData
{
    public int Id { get; set; }
    public EHomeAreaChooseStatus Status { get; set; }
    public bool IsDefault { get; set; }
}

public class HomeAreaInteractStartEventData : EventBaseData
{
    public EHomeAreaChooseReason Reason { get; set; }
}

public class HomeAreaInteractFinishEventData : EventBaseData
{
    /// <summary>
    /// Unlike the start event, this uses EAreaChooseReason rather than EHomeAreaChooseReason.
    /// </summary>
    public EAreaChooseReason Reason { get; set; }
}

public class HomeCreateBuildingEventData : EventBaseData
{
    public int AreaId { get; set; }
    public int BuildingId { get; set; }
}

public class HomeUpgradeBuildingEventData : EventBaseData
{
    public int AreaId { get; set; }
    public int BuildingId { get; set; }
    public int BuildingLevel { get; set; }
}

public class GetItemsEventData : EventBaseData
{
    /// <summary>
    /// List fields start as empty lists, so a sender can add entries without creating the list.
    /// </summary>
    public List<TC> TCList = new List<TC>();
}

public class MinusBingLiEventData : EventBaseData
{
    public TC Tc { get; set; }
}

public class CollectSucceedAnimationData : EventBaseData
{
    public List<BuildingCollectInfo> BuildingCollectInfoList = new List<BuildingCollectInfo>();
    public List<TC> TCList = new List<TC>();
}

public class CollectSucceedData : EventBaseData
{
    public List<TC> TCList = new List<TC>();
}

public class CaptureFailEventData : EventBaseData
{
    public List<ClientCmd.CaptureRecord> RecordList = new List<ClientCmd.CaptureRecord>();
    public Action Cb { get; set; }
}

public class CaptureFailAnimationEventData : EventBaseData
{
    public List<ClientCmd.CaptureRecord> RecordList = new List<ClientCmd.CaptureRecord>();
}

public class UpdateRecordEventData : EventBaseData
{
    public HomeAtkDefRecordModel AtkDefRecord { get; set; }
    public HomeGiftRecordModel HomeGiftRecord { get; set; }
}

public class HomeGuideEventData : EventBaseData
{
    public string Name { get; set; }
    public int Step { get; set; }
    /// <summary>
    /// HomeGuideBase fills these with the guide name, the zero-based step index and that step's
    /// config entry.
    /// </summary>
    public ClientHomeGuideInfo Cfg { get; set; }
}

public class HomeChangeDispatchingCharData : EventBaseData
{
    public int OldCharId { get; set; }
    public int NewCharId { get; set; }
}

public class CreateBuildingAnimationEventData : EventBaseData
{
    public int BuildingId { get; set; }
}
