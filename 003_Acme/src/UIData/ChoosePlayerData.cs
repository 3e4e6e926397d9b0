/*
 * Configures a player-picking page: the candidate seat ids, how many seats to pick, and a callback
 * that takes the picked seat list. The optional reason, must-choose flag and cancel-confirm flag
 * default to None, false and false.
 */
using System.Collections.Generic;
using System;
namespace UIData {
    internal class ChoosePlayerData : DataBase {
        public ChoosePlayerData(List<int> playerSeatIdList, int needNum, Action<List<int>> cb, ChoosePlayerReason reason = ChoosePlayerReason.None, bool isMustChoose = false, 
            bool isCancelConfirm = false) {
            PlayerSeatIdList = playerSeatIdList;
            NeedNum = needNum;
            Cb = cb;
            Reason = reason;
            IsMustChoose = isMustChoose;
            IsCancelConfirm = isCancelConfirm;
        }
        public List<int> PlayerSeatIdList { get; set; }

        public int NeedNum { get; set; }

        public Action<List<int>> Cb { get; set; }

        public ChoosePlayerReason Reason { get; set; }

        public bool IsMustChoose { get; set; }

        public bool IsCancelConfirm { get; set; }
    }
}
