/*
 * Callback receiving an area id string, set after construction, not via constructor.
 */
using System;

namespace UIData {
    internal class ChooseEnemyAreaWithBuildingData : DataBase {
        public ChooseEnemyAreaWithBuildingData() {
        }

        public Action<string> Cb { get; set; }
    }
}
