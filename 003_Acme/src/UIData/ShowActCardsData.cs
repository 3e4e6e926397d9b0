/*
 * Carries a seat id and a default entity id to a page that shows action cards.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich;

namespace UIData {
    internal class ShowActCardsData : DataBase {
        public ShowActCardsData(int seatId,string defaultEntityId) {
            SeatId = seatId;
            DefaultEntityId = defaultEntityId;
        }

        public int SeatId { get; set; }
        public string DefaultEntityId { get; set; }
    }
}
