namespace Acme.Configs.Rich
{
    /// <summary>
    /// Type of a buff (config column CabalaType); no code names a value.
    /// </summary>
    public enum CabalaType
    {
    }
}
