/*
 * Parameterless callback assigned after construction for a monopoly page.
 */
using Acme.Client.FightModel;
using System;

namespace UIData {
    internal class MonopolyData : DataBase {
        public MonopolyData() {
        }
        public Action Cb { get; set; }
    }
}
