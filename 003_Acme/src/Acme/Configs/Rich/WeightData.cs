/*
 * Holds one weighted-pick entry: the weight needed to hit it, how many items a hit gives, and a
 * flag, convertible to and from a JObject. Deserialize only overwrites a field when its key is
 * present, so missing keys keep the defaults (OneWeight 0, Cnt 1, IsDecCnt false). Serialize
 * always writes all three keys back.
 */
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;
using Acme.Server.Common;

namespace Acme.Configs.Rich
{
    /// <summary>
    /// 物品的权重配置
    /// </summary>
    public class WeightData : IJsonValueSerializable
    {
        /// <summary>
        /// 命中一个所需的权重
        /// </summary>
        public int OneWeight;

        /// <summary>
        /// 获得几个
        /// </summary>
        public int Cnt = 1;

        public bool IsDecCnt = false;

        public WeightData(JObject rawData)
        {
            Deserialize(rawData);
        }

        public void Deserialize(JObject rawData)
        {
            int _cnt;
            int _OneWeight;
            bool _isDecCnt = false;
            // A field is replaced only when GetValue returns true; for example, {"OneWeight": 30}
            // sets OneWeight to 30 and leaves Cnt at 1.
            if(JObjectExtend.GetValue<int>(rawData,"Cnt",out _cnt))
            {
                Cnt = _cnt;
            }

            if(JObjectExtend.GetValue<int>(rawData,"OneWeight",out _OneWeight))
            {
                OneWeight = _OneWeight;
            }

            if(JObjectExtend.GetValue<bool>(rawData,"IsDecCnt",out _isDecCnt))
            {
                IsDecCnt = _isDecCnt;
            }
        }

        public JObject Serialize()
        {
            JObject jobj = new JObject();
            jobj["Cnt"] = Cnt;
            jobj["OneWeight"] = OneWeight;
            jobj["IsDecCnt"] = IsDecCnt;
            return jobj;
        }
    }
}
