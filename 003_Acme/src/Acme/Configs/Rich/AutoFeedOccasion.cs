namespace Acme.Configs.Rich
{
    /// <summary>
    /// When a feed card is played automatically (config column AutoFeedOccasion); no code names a
    /// value.
    /// </summary>
    public enum AutoFeedOccasion
    {
    }
}
