/*
 * One activity config row: id, name, description, and title and content formats for welfare mail.
 * The JSON constructor deserializes immediately, and GetId returns ActivityId.
 */
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    /// <summary>
    /// 活动信息
    /// </summary>
    public class ActivityInfo : InfoBase
    {


        public ActivityInfo()
        {
        }
        public ActivityInfo(JObject rawData)
        {
            Deserialize(rawData);
        }


        /// <summary>
        /// 活动ID
        /// </summary>
        public int ActivityId { get; set; }

        /// <summary>
        /// 活动名
        /// </summary>
        public string ActivityName { get; set; }


        /// <summary>
        /// 活动描述
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// 福利的邮寄:标题
        /// </summary>
        public string MailFmt_Title { get; set; }


        /// <summary>
        /// 福利的邮寄:内容
        /// </summary>
        public string MailFmt_Content { get; set; }


        public override int GetId()
        {
            return ActivityId;
        }
        public override void Deserialize(JObject rawData)
        {
            // All five keys are read through the indexer with no fallback value.
            ActivityId = rawData["ActivityId"].Value<int>();
            ActivityName = rawData["ActivityName"].Value<string>();
            Desc = rawData["Desc"].Value<string>();
            MailFmt_Title = rawData["MailFmt_Title"].Value<string>();
            MailFmt_Content = rawData["MailFmt_Content"].Value<string>();
        }
    }
}
