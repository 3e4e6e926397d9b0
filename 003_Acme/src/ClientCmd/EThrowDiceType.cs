namespace ClientCmd
{
    /// <summary>
    /// Where dice are thrown: on the board (Monopoly) or in the bar game.
    /// </summary>
    public enum EThrowDiceType
    {
        Monopoly = 0,
        Bar = 1,
    }
}
