/*
 * Plays a more-dice action card at once by sending only its entity id, with no parameters and no
 * page.
 */
using Acme.Server.Common;

using Acme.Client.FightModel;
using Acme.Client.Svc;


namespace UseCard
{
    class UseActionCardMoreDice : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            FightSvc.Instance.ReqHandActionCard(cardModel.EntityId, null);
        }
    }
}
