/*
 * Config record for equipment cards. It extends FCardInfo with an equip type, an owning character
 * id, a level cap and four stats kept in one EquipAbilityInfo instance. Deserialize reads the base
 * fields first and then writes the stats into that instance. The Att, CritPercentage,
 * CritAttPercentage and DrinkBloodPercentage getters read from it.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class EquipCardInfo : FCardInfo
    {
        /// <summary>
        /// Created with the card, so EquipAbility is never null and Deserialize can write into it
        /// directly. The getter returns this same object, so changes made through it change this
        /// card's stats.
        /// </summary>
        private EquipAbilityInfo mEquipAbility = new EquipAbilityInfo();

        public EquipCardInfo()
        {

        }
        public EquipCardInfo(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }
        public EquipType EquipType
        {
            get;
            set;
        }

        public EquipAbilityInfo EquipAbility
        {
            get { return mEquipAbility;  }
        }
        /// <summary>
        /// Read-only shortcuts into EquipAbility, so they follow whatever is stored there at the
        /// time of the call.
        /// </summary>
        public int Att
        {
            get { return EquipAbility.Att; }
        }
        public int CritPercentage
        {
            get { return EquipAbility.CritPercentage; }
        }
        public int CritAttPercentage
        {
            get { return EquipAbility.CritAttPercentage; }
        }
        public int DrinkBloodPercentage
        {
            get { return EquipAbility.DrinkBloodPercentage; }
        }
        public int BelongChaId
        {
            get;
            private set;
        }

        /// <summary>
        /// 最大强化等级限制
        /// </summary>
        public int MaxLevel
        {
            get;
            set;
        }

        public override void Deserialize(JObject rawData)
        {
            // Base first, so the CardInfo and FCardInfo keys are read before the equipment keys.
            base.Deserialize(rawData);

            BelongChaId = rawData["BelongChaId"].Value<int>();
            EquipType = (EquipType)rawData["EquipType"].Value<int>();
            EquipAbility.Att = rawData["Att"].Value<int>();
            EquipAbility.CritPercentage = rawData["CritPercentage"].Value<int>();
            EquipAbility.CritAttPercentage = rawData["CritAttPercentage"].Value<int>();
            EquipAbility.DrinkBloodPercentage = rawData["DrinkBloodPercentage"].Value<int>();
            // Unlike the other keys, MaxLevel is read through the GetValue extension rather than
            // the indexer.
            MaxLevel = rawData.GetValue<int>("MaxLevel");
        }
    }
}
