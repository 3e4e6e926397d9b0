/// <summary>
/// Whether a hometown area has been picked in the current choice.
/// </summary>
public enum EHomeAreaChooseStatus
{
    None = 0,
    Once = 1,
}
