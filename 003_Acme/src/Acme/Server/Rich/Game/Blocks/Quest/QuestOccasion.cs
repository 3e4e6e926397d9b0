namespace Acme.Server.Rich.Game.Blocks.Quest
{
    /// <summary>
    /// Occasion on which a quest function is checked.
    /// </summary>
    public enum QuestOccasion
    {
        FightGG = 0,
    }
}
