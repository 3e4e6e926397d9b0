/// <summary>
/// Why a PK is offered, as the server sends it (PKReason).
/// </summary>
public enum EPkReason
{
    Default = 0,
    Meeting = 1,
    Camp = 2,
}
