/*
 * Gives a page that shows fight cards the seat id whose cards it shows.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich;

namespace UIData {
    internal class ShowFightCardsData : DataBase {
        public ShowFightCardsData(int seatId) {
            SeatId = seatId;
        }

        public int SeatId { get; set; }
    }
}
