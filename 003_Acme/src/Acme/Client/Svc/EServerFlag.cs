namespace Acme.Client.Svc
{
    /// <summary>
    /// Load flag of a game server in the server list (field Flag); other values show no flag.
    /// </summary>
    public enum EServerFlag
    {
        Free = 0,
        Busy = 1,
        New = 2,
    }
}
