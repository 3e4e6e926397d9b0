/// <summary>
/// Base type for data sent with notification-center events; the subclasses below carry a seat id.
/// </summary>
public abstract class EventBaseData
{
}


/// <summary>
/// 举手,放下
/// </summary>
public class HandUpOrDownEventData : EventBaseData
{
    public int SeatId { get; set; }
    public bool IsHandUp { get; set; }
}

/// <summary>
/// 选茶
/// </summary>
public class ChangeChaEventData : EventBaseData
{
    public int SeatId { get; set; }
}
