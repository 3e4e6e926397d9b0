/*
 * Holds one row of a time-expression table loaded from JSON, keyed by Id through GetId.
 * Deserialize copies six keys straight into public settable properties. Two of them, CtorPara and
 * FuncDescData, are nested objects kept as raw JObjects for other code to interpret.
 */
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    /// <summary>
    /// 跟时间相关的表达式类
    /// </summary>
    public class TimeRefInfo : InfoBase
    {
        public TimeRefInfo()
        { }

        public TimeRefInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        public int Id { get; set; }
        public string Key { get; set; }

        /// <summary>
        /// 描述： 同一个表达式，可能对应世界，限时活动，等等。。此字段进行适当备注
        /// </summary>
        public string Desc { get; set; }

        public string TimeRefElemType { get; set; }

        public JObject CtorPara{ get; set; }

        public JObject FuncDescData { get; set; }

        public override int GetId()
        {
            return this.Id;
        }

        public override void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<int>();
            this.Key = rawData["Key"].Value<string>();
            this.Desc = rawData["Desc"].Value<string>();
            this.TimeRefElemType = rawData["TimeRefElemType"].Value<string>();
            // Both nested values must be JSON objects, and they are stored without further
            // parsing.
            this.CtorPara = rawData["CtorPara"].Value<JObject>();
            this.FuncDescData = rawData["FuncDescData"].Value<JObject>();
        }
    }
}
