namespace Acme.Configs.Rich
{
    /// <summary>
    /// Card pool of a card weight row (config column CardPoolType); no code names a value.
    /// </summary>
    public enum CardPoolType
    {
    }
}
