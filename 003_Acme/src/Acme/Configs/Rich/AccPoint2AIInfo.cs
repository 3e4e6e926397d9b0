/*
 * A config row that maps a combat-power range (AccPoint_Min to AccPoint_Max) to settings for robot
 * opponents. The settings are a random robot power range, a weighted pool of AI levels, a weighted
 * pool of ChengHao values, allowed character qualities and WaitCycles. Deserialize fills the
 * scalar fields and appends the JSON arrays into the pools, and the GetRd methods draw from them.
 * The two weight element types read their value and Weight from JSON and cannot be serialized
 * back.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class AccPoint2AIInfo : InfoBase
    {

        #region 本地效率缓存
        /// <summary>
        /// Filled only by Deserialize, which appends without clearing. Deserializing the same
        /// instance twice therefore doubles the entries in all three collections.
        /// </summary>
        private RandomPool<AIWeightElem> mAIWeightPool = new RandomPool<AIWeightElem>();


        private List<EItemQuality> mValideChaQualitys = new List<EItemQuality>();


        /// <summary>
        /// 称号池
        /// </summary>
        private RandomPool<ChengHaoWeightElem> mChengHaoWeightPool = new RandomPool<ChengHaoWeightElem>();
         

        #endregion
        public AccPoint2AIInfo()
        {
        }


        public AccPoint2AIInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        public int Id { get; set; }

        public int AccPoint_Min { get; set; }

        public int AccPoint_Max { get; set; }

        public int RobotAccPoint_Min { get; set; }

        public int RobotAccPoint_Max { get; set; }

        public RandomPool<AIWeightElem> AIWeightPool
        {
            get { return mAIWeightPool; }
        }

        public List<EItemQuality> ValideChaQualitys
        {
            get { return mValideChaQualitys; }
        }

        public int WaitCycles { get; set; }


        /// <summary>
        /// 称号池
        /// </summary>
        public RandomPool<ChengHaoWeightElem> ChengHaoWeightPool
        {
            get { return mChengHaoWeightPool; } 
        }








        /// <summary>
        /// 获得随机AI
        /// </summary>
        /// <returns></returns>
        public int GetRdAI()
        {
            // When the pool returns nothing, the AI level falls back to 1.
            var elem = AIWeightPool.Random(false);
            if (elem == null)
                return 1;
            return elem.AILevel;
        }

        /// <summary>
        /// 获得随即的战力
        /// </summary>
        /// <returns></returns>
        public int GetRdAccPoint()
        {
            // Both robot bounds are passed through unchanged from config. Nothing here checks
            // their order.
            return RandomInstance.Rd.Next(RobotAccPoint_Min, RobotAccPoint_Max);
        }

        /// <summary>
        /// 获得随即的称号
        /// </summary>
        /// <returns></returns>
        public int GetRdChengHao()
        {
            var elem = ChengHaoWeightPool.Random(false);
            if (elem == null)
            {
                // When the pool returns nothing, the fallback ChengHao is 0.
                return 0;
            }
            return elem.ChengHao;
        }


        public override int GetId()
        {
            return this.Id;
        }
        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            AccPoint_Min = rawData["AccPoint_Min"].Value<int>();
            AccPoint_Max = rawData["AccPoint_Max"].Value<int>();
            RobotAccPoint_Min = rawData["RobotAccPoint_Min"].Value<int>();
            RobotAccPoint_Max = rawData["RobotAccPoint_Max"].Value<int>();
            WaitCycles = rawData["WaitCycles"].Value<int>();


            var arrayData = rawData.GetValue<JArray>("RobotAI");
            // Each RobotAI element must be a JSON object; the foreach cast throws
            // InvalidCastException otherwise.
            foreach (JObject itemData in arrayData)
            {
                var item = new AIWeightElem();
                item.Deserialize(itemData);
                AIWeightPool.Add(item);
            }


            arrayData = rawData.GetValue<JArray>("ValideChaQualitys");
            // Each array token is converted to int through JToken's explicit conversion. The enum
            // cast keeps values that are not EItemQuality members without complaint.
            foreach (int itemData in arrayData)
            {
                mValideChaQualitys.Add((EItemQuality)itemData);
            }

            arrayData = rawData.GetValue<JArray>("ChengHaoWeightPool");
            foreach (JObject itemData in arrayData)
            {
                var item = new ChengHaoWeightElem();
                item.Deserialize(itemData);
                ChengHaoWeightPool.Add(item);
            }

        }
    }
    /// <summary>
    /// One weighted AI-level entry. GetElem returns AILevel boxed as object.
    /// </summary>
    public class AIWeightElem : IWeightElem, IJsonValueSerializable
    {
        public AIWeightElem()
        {
        }
        public int AILevel { get; set; }
        public int Weight { get; set; }

        #region IWeightElem 成员

        public object GetElem()
        {
            return AILevel;
        }

        public void Deserialize(JObject rawData)
        {
            // Reads the JSON keys "AI" and "Weight".
            AILevel = rawData.GetValue<int>("AI");
            Weight = rawData.GetValue<int>("Weight");
        }
        public JObject Serialize()
        {
            // These entries are only read from config, so serializing them throws.
            throw new NotSupportedException();
        }

        #endregion
    }
    /// <summary>
    /// One weighted ChengHao entry, read from the keys "ChengHao" and "Weight". GetElem returns
    /// ChengHao boxed.
    /// </summary>
    public class ChengHaoWeightElem : IWeightElem, IJsonValueSerializable
    {
        public ChengHaoWeightElem()
        {
        }
        public int ChengHao { get; set; }
        public int Weight { get; set; }

        #region IWeightElem 成员

        public object GetElem()
        {
            return ChengHao;
        }

        public void Deserialize(JObject rawData)
        {
            ChengHao = rawData.GetValue<int>("ChengHao");
            Weight = rawData.GetValue<int>("Weight");
        }
        public JObject Serialize()
        {
            throw new NotSupportedException();
        }

        #endregion
    }

}
