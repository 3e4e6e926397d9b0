/*
 * Callback taking an own-area id string, assigned after construction.
 */
using System;
namespace UIData {

    internal class ChooseSelfAreaData : DataBase {
        public ChooseSelfAreaData() {
        }

        public Action<string> Cb { get; set; }
    }
}
