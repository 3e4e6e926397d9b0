/*
 * One achievement config row read from JSON: id, group, NextId, target count, linked item, name
 * and description, award list, display order, tag and optional extra data. Deserialize clears and
 * refills the same Awards list, so calling it again replaces the awards instead of adding to them.
 * Every field except ExtraData is read through the indexer with no fallback.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    /// <summary>
    /// 成就信息
    /// </summary>
    public class AcheivInfo : InfoBase
    {
        #region 避免GC
        /// <summary>
        /// Awards returns this same list object and has no setter, so callers share it and can
        /// change it.
        /// </summary>
        private List<TidCnt> mAwards = new List<TidCnt>();
        #endregion
        public AcheivInfo()
        {
        }
        public AcheivInfo(JObject rawData)
        {
            Deserialize(rawData);
        }



        public int Id { get; set; }
        /// <summary>
        /// 所属组
        /// </summary>
        public int Group { get; set; }


        /// <summary>
        /// 前一个成就ID,为0表示没有完成条件
        /// </summary>
        public int NextId { get; set; }


        /// <summary>
        /// 完成数量
        /// </summary>
        public int ToNum { get; set; }


        /// <summary>
        /// 关联有额外数据的道具
        /// </summary>
        public int RefItemId { get; set; }



        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// 奖励
        /// </summary>
        public List<TidCnt> Awards
        {
            get { return mAwards; }
        }


        /// <summary>
        /// 显示顺序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 标记
        /// </summary>
        public string Tag { get; set; }


        public JObject ExtraData { get; set; } 


        public override int GetId()
        {
            return Id;
        }
        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            Group = rawData["Group"].Value<int>();
            NextId = rawData["NextId"].Value<int>();
            ToNum = rawData["ToNum"].Value<int>();
            RefItemId = rawData["RefItemId"].Value<int>();
            Name = rawData["Name"].Value<string>();
            Desc = rawData["Desc"].Value<string>();

            var arrayData = rawData["Awards"].Value<JArray>();
            // Clearing first keeps awards from piling up when the same instance is deserialized
            // again.
            Awards.Clear();
            foreach (var itemData in arrayData)
            {
                var item = new TidCnt();
                // Each award element is read as a JObject and parsed by TidCnt.
                item.Deserialize(itemData.Value<JObject>());
                Awards.Add(item);
            }

            Order = rawData["Order"].Value<int>();
            Tag = rawData["Tag"].Value<string>();

            // Passes a new empty JObject as the fallback for a missing "ExtraData".
            ExtraData = rawData.GetValue<JObject>("ExtraData", new JObject());

        }
    }
    
}
