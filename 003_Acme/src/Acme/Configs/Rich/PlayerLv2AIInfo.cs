/*
 * One row of the level-to-robot table: a player level range, plus the robot level range, AI
 * weights, allowed character qualities and ChengHao weights tied to it. Deserialize fills the
 * scalar fields, then reads three JSON arrays into the AI pool, the quality list and the ChengHao
 * pool. The GetRd methods draw from those pools or ranges and fall back to fixed values when a
 * pool yields nothing.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common.Extend;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class PlayerLv2AIInfo : InfoBase
    {
        /// <summary>
        /// The collections are created once per object and exposed by reference, so callers share
        /// and can change their contents.
        /// </summary>
        private RandomPool<AIWeightElem> mAIWeightPool = new RandomPool<AIWeightElem>();

        private List<EItemQuality> mValideChaQualitys = new List<EItemQuality>();

        private RandomPool<ChengHaoWeightElem> mChengHaoWeightPool = new RandomPool<ChengHaoWeightElem>();

        public PlayerLv2AIInfo()
        { }

        /// <summary>
        /// Deserializes at once; the field initializers have already run, so the pools exist when
        /// filled.
        /// </summary>
        public PlayerLv2AIInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        public int Id { get; set; }

        public int PlayerLv_Min { get; set; }

        public int PlayerLv_Max { get; set; }

        public int RobotPlayerLv_Min { get; set; }

        public int RobotPlayerLv_Max { get; set; }

        public RandomPool<AIWeightElem> AIWeightPool
        {
            get { return mAIWeightPool; }
        }

        public List<EItemQuality> ValideChaQualitys
        {
            get { return mValideChaQualitys; }
        }

        public int WaitCycles { get; set; }

        public RandomPool<ChengHaoWeightElem> ChengHaoWeightPool 
        {
            get { return mChengHaoWeightPool; }
        }

        /// <summary>
        /// Draws from the AI pool, passing false to the pool's Random, and returns AI level 1 when
        /// nothing is drawn.
        /// </summary>
        public int GetRdAI()
        {
           AIWeightElem tElem = AIWeightPool.Random(false);

           if (tElem == null)
           {
               return 1;
           }
           return tElem.AILevel;
        }

        public int GetRdPlayerLv()
        {
            // The upper bound is exclusive: Min 5 and Max 10 give 5 to 9. When Min equals Max, the
            // result is Min, and Max below Min makes Next throw.
            return RandomInstance.Rd.Next(RobotPlayerLv_Min, RobotPlayerLv_Max);
        }

        /// <summary>
        /// Returns 0 when the ChengHao pool yields nothing.
        /// </summary>
        public int GetRdChengHao()
        {
            ChengHaoWeightElem tElem= mChengHaoWeightPool.Random(false);

            if (tElem == null)
            {
                return 0;
            }

            return tElem.ChengHao;
        }

        public override int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Appends to the three collections without clearing them, so Deserialize is meant to run
        /// once per object.
        /// </summary>
        public override void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<int>();
            this.PlayerLv_Min = rawData["PlayerLv_Min"].Value<int>();
            this.PlayerLv_Max = rawData["PlayerLv_Max"].Value<int>();
            this.RobotPlayerLv_Min = rawData["RobotPlayerLv_Min"].Value<int>();
            this.RobotPlayerLv_Max = rawData["RobotPlayerLv_Max"].Value<int>();
            this.WaitCycles = rawData["WaitCycles"].Value<int>();

            JArray ndRawData = rawData.GetValue<JArray>("RobotAI");
            foreach (JObject item in ndRawData)
            {
                AIWeightElem tElem = new AIWeightElem();
                tElem.Deserialize(item);
                this.AIWeightPool.Add(tElem);
            }

            ndRawData = rawData.GetValue<JArray>("ValideChaQualitys");
            // Each element is converted explicitly to int, so it must be numeric; the value is
            // cast to EItemQuality without a range check.
            foreach (int itemType in ndRawData)
            {
                this.mValideChaQualitys.Add((EItemQuality)itemType);
            }

            ndRawData = rawData.GetValue<JArray>("ChengHaoWeightPool");
            foreach (JObject item in ndRawData)
            {
                ChengHaoWeightElem tElem = new ChengHaoWeightElem();
                tElem.Deserialize(item);
                this.ChengHaoWeightPool.Add(tElem);
            }
        }
    }
}
