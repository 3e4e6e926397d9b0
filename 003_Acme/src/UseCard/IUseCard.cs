using Acme.Client.FightModel;

namespace UseCard
{
    /// <summary>
    /// Plays one kind of hand card: picks its targets if it needs any and sends the request.
    /// UseCardFactory chooses the implementation from the card's operation type.
    /// </summary>
    public interface IUseCard
    {
        void UseCard(CardModel cardModel);
    }
}
