namespace Acme.Client.Svc
{
    /// <summary>
    /// Group (side) ids of a fight, compared with the winning group id of a finished fight.
    /// </summary>
    public enum FightGroup
    {
        Invader = 1,
    }
}
