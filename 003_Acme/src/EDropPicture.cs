/// <summary>
/// Picture (and sound) the show-picture page drops in, in ShowPicturePage's order.
/// </summary>
public enum EDropPicture
{
    Broken = 0,
    GameOver = 1,
    BarLose = 2,
    BarWin = 3,
    FightLose = 4,
    FightWin = 5,
}
