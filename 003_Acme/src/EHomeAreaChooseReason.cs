/// <summary>
/// Why areas of the hometown map are being chosen.
/// </summary>
public enum EHomeAreaChooseReason
{
    CheckMapInfo = 0,
    Create = 1,
    Upgrade = 2,
}
