/// <summary>
/// How many areas of its group one team owns: the value is that count (AreaManager).
/// </summary>
public enum EAreaGroupStatus
{
    Single = 1,
    Double = 2,
    Triple = 3,
}
