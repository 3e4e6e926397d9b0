/// <summary>
/// Whether a character can be chosen in the character lists, and why not.
/// </summary>
public enum ECharacterStatus
{
    CanUse = 0,
    NoUse_Story = 1,
    Lock = 2,
    NotFit = 3,
    Banned = 4,
    NoUse_Arean = 5,
}
