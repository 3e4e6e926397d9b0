/*
 * Pairs a card operation type with a callback that takes an area id string.
 */
using System;
namespace UIData {
    internal class ChooseFengShuiAreaData : DataBase {
        public ChooseFengShuiAreaData(EClientCardType opType, Action<string> cb) {
            OpType = opType;
            Cb = cb;
        }

        public EClientCardType OpType { get; set; }
        public Action<string> Cb;
    }
}
