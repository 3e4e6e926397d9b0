/*
 * Bundles four equipment stats: attack plus crit, crit damage and lifesteal percentages. It can be
 * copied or summed with another instance, field by field.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class EquipAbilityInfo
    {
        public EquipAbilityInfo()
        {

        }
        /// <summary>
        /// Copies the four int values, so a later Add on the copy leaves the source unchanged.
        /// </summary>
        public EquipAbilityInfo(EquipAbilityInfo ability)
        {
            Att = ability.Att;
            CritPercentage = ability.CritPercentage;
            CritAttPercentage = ability.CritAttPercentage;
            DrinkBloodPercentage = ability.DrinkBloodPercentage;
        }
        public int Att
        {
            get;
            set;
        }
        public int CritPercentage
        {
            get;
            set;
        }
        public int CritAttPercentage
        {
            get;
            set;
        }
        public int DrinkBloodPercentage
        {
            get;
            set;
        }
        /// <summary>
        /// Plain int addition on each field, e.g. Att 10 plus 5 gives 15; percentages are added,
        /// not combined by multiplication. A null argument throws on the first read.
        /// </summary>
        public void Add(EquipAbilityInfo ability)
        {
            Att += ability.Att;
            CritPercentage += ability.CritPercentage;
            CritAttPercentage += ability.CritAttPercentage;
            DrinkBloodPercentage += ability.DrinkBloodPercentage;
        }
    }
}
