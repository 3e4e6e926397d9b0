/*
 * Names a seat id and a scope, both set after construction.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich;

namespace UIData {
    internal class BuffContentData : DataBase {
        public BuffContentData() {
        }

        public int SeatId { get; set; }

        public CabalaScope Scope { get; set; }
    }
}
