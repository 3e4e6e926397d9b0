/// <summary>
/// Kind of a clicked fight-map area: a plain area or a FengShui area.
/// </summary>
public enum EAreaType
{
    Area = 0,
    FSArea = 1,
}
