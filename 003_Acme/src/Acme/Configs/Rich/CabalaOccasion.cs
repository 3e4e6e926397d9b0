namespace Acme.Configs.Rich
{
    /// <summary>
    /// Occasions on which a buff takes effect (config list OccasionList); no code names a value.
    /// </summary>
    public enum CabalaOccasion
    {
    }
}
