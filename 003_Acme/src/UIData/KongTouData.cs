/*
 * Passes a single parameterless callback to the KongTou page.
 */
using System;
using Acme.Client.FightModel;
using Acme.Configs.Rich;

namespace UIData {
    internal class KongTouData : DataBase {
        public KongTouData( Action cb) {
            Cb = cb;
        }

        public Action Cb { get; set; }
    }
}
