/*
 * Hands a new-round page the callback that it invokes later.
 */
using System;
namespace UIData {
    internal class BattleNewRoundData : DataBase {
        public BattleNewRoundData(Action cb) {
            Cb = cb;
        }

        public Action Cb { get; set; }
    }
}
