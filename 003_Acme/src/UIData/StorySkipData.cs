/*
 * Passes the callback that a story-skip page invokes.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich;
using System;

namespace UIData {
    internal class StorySkipData : DataBase {
        public StorySkipData(Action cb) {
            Cb = cb;
        }

        public Action Cb { get; set; }
    }
}
