namespace ClientCmd
{
    /// <summary>
    /// One queued fight or hometown step; FightLoop and HomeLoop dequeue it and call Execute.
    /// </summary>
    public interface ICommand
    {
        void Execute();
    }
}
