namespace Acme.Configs.Rich
{
    /// <summary>
    /// Difficulty of a carbon (config column Difficulty); the last one chosen is stored as its
    /// number.
    /// </summary>
    public enum ECarbonDifficulty
    {
        Easy = 0,
        Hard = 1,
    }
}
