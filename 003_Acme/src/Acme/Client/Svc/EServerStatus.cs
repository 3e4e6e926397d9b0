namespace Acme.Client.Svc
{
    /// <summary>
    /// State of a game server in the server list (field Status): Well can be entered, Hide is not
    /// listed.
    /// </summary>
    public enum EServerStatus
    {
        Well = 0,
        Hide = 1,
    }
}
