namespace Acme.Client.Svc
{
    /// <summary>
    /// Reward state of an achievement, quest or check-in day.
    /// </summary>
    public enum EAchieveStatus
    {
        NoReceive = 0,
        CanReceive = 1,
        Received = 2,
    }
}
