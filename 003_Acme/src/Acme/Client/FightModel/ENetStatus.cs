namespace Acme.Client.FightModel
{
    /// <summary>
    /// Network state of a seated player, as the lobby messages send it (NetStatus).
    /// </summary>
    public enum ENetStatus
    {
        OnLine = 1,
    }
}
