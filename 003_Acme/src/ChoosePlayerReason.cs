/// <summary>
/// Why players are being chosen on the choose-player page.
/// </summary>
public enum ChoosePlayerReason
{
    None = 0,
    ForActionCard = 1,
    ForFightCard = 2,
}
