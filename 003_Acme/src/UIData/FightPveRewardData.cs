/*
 * Holds reward entries for a page that shows PVE fight rewards.
 */
using System.Collections.Generic;
using Acme.Protoes;

namespace UIData {
    class FightPveRewardData : DataBase {
        public List<TC> RewardList = new List<TC>();
        public FightPveRewardData(List<TC> list) {
            // Replaces the initializer's empty list, so passing null leaves RewardList null.
            RewardList = list;
        }
    }
}
