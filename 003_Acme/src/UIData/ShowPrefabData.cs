/*
 * Public fields for a prefab path, a wait time and a callback.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich;
using System;

namespace UIData {
    internal class ShowPrefabData : DataBase {
        public int WaitTime;
        public string Path;
        public System.Action Cb;
        public ShowPrefabData() {
        }
    }
}
