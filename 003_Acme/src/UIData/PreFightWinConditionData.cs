/*
 * Passes a pre-fight win-condition page its callback.
 */
using System;

namespace UIData {
    class PreFightWinConditionData : DataBase {
        public PreFightWinConditionData(Action cb) {
            Cb = cb;
        }

        public Action Cb { get; set; }
    }
}
