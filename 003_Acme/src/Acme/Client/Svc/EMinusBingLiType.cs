namespace Acme.Client.Svc
{
    /// <summary>
    /// Why troops (BingLi) are lost on a hometown capture step: a plain field, passing a PK area,
    /// staying in place or the start.
    /// </summary>
    public enum EMinusBingLiType
    {
        Normal = 0,
        Pass = 1,
        Stay = 2,
        Start = 3,
    }
}
