/*
 * Passes a pre-fight "go" page its completion callback.
 */
using System;

namespace UIData {
    class PreFightGoData : DataBase {
        public PreFightGoData(Action cb) {
            Cb = cb;
        }

        public Action Cb { get; set; }
    }
}
