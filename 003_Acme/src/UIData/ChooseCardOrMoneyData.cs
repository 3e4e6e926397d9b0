/*
 * Configures a card-or-money choice about one seat. The callback receives the chosen int, and
 * IsCancelConfirm defaults to false.
 */
namespace UIData {
    internal class ChooseCardOrMoneyData : DataBase {
        public ChooseCardOrMoneyData(int beSeatId, System.Action<int> cb, bool isCancelConfirm = false) {
            BeSeatId = beSeatId;
            Cb = cb;
            IsCancelConfirm = isCancelConfirm;
        }

        public int BeSeatId { get; set; }
        public System.Action<int> Cb { get; set; }
        public bool IsCancelConfirm { get; set; }
    }
}
