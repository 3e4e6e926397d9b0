/*
 * Per-level row of an equipment card: the stats at that level, an upgrade description and the item
 * list needed to upgrade. GenId packs card id and level into the record's key. The row's stats are
 * held in an owned EquipAbilityInfo instance, and the upgrade costs are held in a list of TidCnt,
 * both created with the instance.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class EquipCardLvInfo : InfoBase
    {
        private EquipAbilityInfo mEquipAbility = new EquipAbilityInfo();
        /// <summary>
        /// Only ever appended to, so Deserialize called twice adds the costs a second time.
        /// </summary>
        private List<TidCnt> mUpgradeNeedList = new List<TidCnt>();

        public EquipCardLvInfo()
        {
        }
        public EquipCardLvInfo(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }

        /// <summary>
        /// Adds the level into bits 24 and up, so it adds onto whatever the card id already holds
        /// there. For example, 0x00001234 at level 2 gives 0x02001234. Levels of 128 or more reach
        /// the sign bit and give a negative id.
        /// </summary>
        public static int GenId(int cardId, int lv)
        {
            return cardId + (lv << 24);
        }
        public override int GetId()
        {
            return GenId(CardId, Level);
        }
        public int CardId
        {
            get;
            set;
        }
        public int Level
        {
            get;
            set;
        }
        public int CritPercentage
        {
            get;
            private set;
        }
        public int CritAttPercentage
        {
            get;
            private set;
        }


        public EquipAbilityInfo EquipAbility
        {
            get { return mEquipAbility; }
        }
        public string Icon
        {
            get;
            set;
        }
        public List<TidCnt> UpgradeNeedList
        {
            get { return mUpgradeNeedList; }
        }
        public string Name
        {
            get;
            set;
        }
        public string UpGradeDesc
        {
            get;
            set;
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);

            CardId = rawData["CardId"].Value<int>();
            Level = rawData["Level"].Value<int>();
            // Both crit values are read twice from the same keys, into these properties and into
            // EquipAbility, so after deserializing both places hold equal values.
            CritPercentage = rawData["CritPercentage"].Value<int>();
            CritAttPercentage = rawData["CritAttPercentage"].Value<int>();
            EquipAbility.Att = rawData["Att"].Value<int>();
            EquipAbility.CritPercentage = rawData["CritPercentage"].Value<int>();
            EquipAbility.CritAttPercentage = rawData["CritAttPercentage"].Value<int>();
            EquipAbility.DrinkBloodPercentage = rawData["DrinkBloodPercentage"].Value<int>();
            Icon = rawData["Icon"].Value<string>();
            JArray arr = rawData["UpgradeNeedList"].Value<JArray>();
            // The foreach casts each element to JObject, so an array element that is not an object
            // throws InvalidCastException.
            foreach (JObject obj in arr)
            {
                UpgradeNeedList.Add(new TidCnt(obj));
            }
            Name = rawData["Name"].Value<string>();
            UpGradeDesc = rawData["UpGradeDesc"].Value<string>();
        }
    }
}
