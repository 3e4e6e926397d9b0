namespace Acme.Configs.Rich
{
    /// <summary>
    /// Where a buff (cabala) shows and acts: on the board map or in a PK battle (config column
    /// CabalaScope).
    /// </summary>
    public enum CabalaScope
    {
        Map = 0,
        InPK = 1,
    }
}
