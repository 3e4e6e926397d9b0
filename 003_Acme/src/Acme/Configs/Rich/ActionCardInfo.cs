/*
 * Holds the config record for action cards, plus a set of static card ids that are parsed from
 * string literals once, when the type is first initialized. The JObject constructor runs the
 * parameterless constructor and then Deserialize. ActionCardInfo adds no fields of its own, so its
 * Deserialize only forwards to the inherited card reader.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class ActionCardInfo : TCardInfo
    {
        /// <summary>
        /// Each id is computed through the ParseToInt32 extension during static initialization.
        /// </summary>
        public static int Id_决斗卡 = "0x02100013".ParseToInt32();
        public static int Id_急行卡 = "0x02100014".ParseToInt32();
        public static int Id_神速卡 = "0x02100015".ParseToInt32();
        public static readonly int Id_缓兵计 = "0x02100016".ParseToInt32();
        public static int Id_空城计 = "0x02100017".ParseToInt32();
        public static int Id_畅行卡 = "0x02100018".ParseToInt32();
        public static int Id_火烧连营 = "0x02100019".ParseToInt32();
        public static int Id_草船借箭 = "0x02100020".ParseToInt32();
        public static int Id_顺手牵羊 = "0x02100021".ParseToInt32();
        public static int Id_铜雀台 = "0x02100022".ParseToInt32();
        public static int Id_港口 = "0x02100023".ParseToInt32();
        public static int Id_集市 = "0x02100024".ParseToInt32();
        public static int Id_强盗窝 = "0x02100025".ParseToInt32();
        public static int Id_妖术祭坛 = "0x02100026".ParseToInt32();
        public static int Id_洪水卡 = "0x02100027".ParseToInt32();
        public static int Id_转向卡 = "0x02100028".ParseToInt32();

        public ActionCardInfo()
        {

        }
        public ActionCardInfo(JObject rawData) : this()
        {
            Deserialize(rawData);
        }

        /// <summary>
        /// Kept as an override so that RollPointCardInfo can call base.Deserialize and reach the
        /// full CardInfo reading before it adds its own key.
        /// </summary>
        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
        }
    }
}
