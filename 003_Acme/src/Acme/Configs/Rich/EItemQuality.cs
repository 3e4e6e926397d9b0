namespace Acme.Configs.Rich
{
    /// <summary>
    /// Quality of a character or item (config column Quality; a missing value is None). HelpSvc
    /// loads the icon Quality_{value}.
    /// </summary>
    public enum EItemQuality
    {
        None = 0,
        Normal = 1,
        Rare = 2,
        SuperRare = 3,
        SuperSuperRare = 4,
    }
}
