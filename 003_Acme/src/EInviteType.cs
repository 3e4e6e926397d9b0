/// <summary>
/// What the invite page invites friends to.
/// </summary>
public enum EInviteType
{
    Normal = 0,
    Desk = 1,
    Group = 2,
}
