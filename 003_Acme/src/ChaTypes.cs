/// <summary>
/// Fixed character ids: the main character is 100, the default character (CreateOrJoinDeskOption,
/// robots).
/// </summary>
public enum ChaTypes
{
    ChaMainId = 100,
}
