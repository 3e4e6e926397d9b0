/// <summary>
/// Whether the add-robot or change-talent pop-up is open.
/// </summary>
public enum EAddRobotStatus
{
    Close = 0,
    Open = 1,
}
