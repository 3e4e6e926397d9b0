/// <summary>
/// How often a fight-map area has been picked in the current choice.
/// </summary>
public enum EAreaChooseStatus
{
    None = 0,
    Once = 1,
    Twice = 2,
}
