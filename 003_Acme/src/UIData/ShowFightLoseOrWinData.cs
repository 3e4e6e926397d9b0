/*
 * Carries the fight result flag and a callback for a win or lose page.
 */
using Acme.Client.FightModel;
using System;

namespace UIData {
    internal class ShowFightLoseOrWinData : DataBase {
        public ShowFightLoseOrWinData(bool isWin, System.Action cb) {
            IsWin = isWin;
            Cb = cb;
        }

        public bool IsWin { get; set; }
        public System.Action Cb { get; set; }
    }
}
