/*
 * One arena level config row keyed by Level, with a MinExp–MaxExp experience range. Nothing here
 * checks that MinExp ≤ MaxExp or that ranges of neighbouring levels line up.
 */
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    /// <summary>
    /// 竞技场等级
    /// </summary>
    public  class ArenaLvInfo:InfoBase
    {
        public ArenaLvInfo()
        {
        }
        public ArenaLvInfo(JObject rawData)
        {
            Deserialize(rawData);
        }


        /// <summary>
        /// 竞技等级
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 竞技经验值下限（强当前档次）
        /// </summary>
        public int MinExp {get;set;}

        /// <summary>
        /// 竞技经验值上限（弱于当前档次）
        /// </summary>
        public int MaxExp { get; set; }





        /// <summary>
        /// Returns Level rather than a separate id field.
        /// </summary>
        public override int GetId()
        {
            return Level;
        }
        public override void Deserialize(JObject rawData)
        {
            Level = rawData["Level"].Value<int>();
            MinExp = rawData["MinExp"].Value<int>();
            MaxExp = rawData["MaxExp"].Value<int>();
        }
    }
}
