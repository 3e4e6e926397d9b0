/*
 * Holds the seat id that a head cell displays.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich;

namespace UIData {
    internal class HeadCellData : DataBase {
        public HeadCellData() {
        }

        public int SeatId { get; set; }
    }
}
