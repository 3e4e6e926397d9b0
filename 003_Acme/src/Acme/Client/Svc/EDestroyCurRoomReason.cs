namespace Acme.Client.Svc
{
    /// <summary>
    /// Why the current room view is torn down. The first three follow the server's ReasonId (0
    /// left, 1 system kick, 2 owner kick).
    /// </summary>
    public enum EDestroyCurRoomReason
    {
        SelfExit = 0,
        SysKick = 1,
        OwnerKick = 2,
        FightForceDestroy = 3,
        Destory = 4,
    }
}
