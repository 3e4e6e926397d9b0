/// <summary>
/// Answer of the FengShui building page: good or bad effect, None on cancel.
/// </summary>
public enum EBuidlingEffectType
{
    None = 0,
    Good = 1,
    Bad = 2,
}
