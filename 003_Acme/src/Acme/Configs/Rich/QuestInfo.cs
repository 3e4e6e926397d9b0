/*
 * Holds one quest row: id, name and description, a nested QuestFuncDescription, a level threshold,
 * TidCnt awards, comma-separated tags, a target page name and a validity flag. Deserialize reads
 * all of these from one JSON object, and the JObject constructor calls it. The quest collection
 * uses IsValid, NeedLevel and Tags to decide which quests can be picked.
 */
using System.Collections.Generic;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;
using System;

namespace Acme.Configs.Rich
{
    public class QuestInfo : InfoBase
    {
        public int Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string Desc
        {
            get;
            set;
        }

        public QuestFuncDescription QuestFuncDescription;

        public List<TidCnt> Awards
        {
            get { return mAwards; }
        }

        public int NeedLevel
        {
            get;
            set;
        }

        public string ToFinishPageName
        {
            get;
            set;
        }

        private List<TidCnt> mAwards = new List<TidCnt>();

        public List<string> Tags
        {
            get { return mTags; }
        }

        private List<String> mTags = new List<String>();

        public bool IsValid
        {
            get{return mIsValid;}
        }

        private bool mIsValid = true;

        /// <summary>
        /// Concatenates each tag that begins with startStr, wrapped in brackets, in stored order.
        /// For Tags DAY, DAY_STATIC and WEEK with "DAY", it yields "[DAY][DAY_STATIC]". When
        /// nothing matches it returns an empty string.
        /// </summary>
        public string GetBracketTagsStartWith(string startStr)
        {
            string ret = String.Empty;
            foreach(var s in Tags)
            {
                if(s.StartsWith(startStr))
                {
                    ret += String.Format("[{0}]",s);
                }
            }
            return ret;
        }

        //是否包含某个表签
        public bool IsContainsTag(string tag)
        {
            if(mTags.Contains(tag))
            {
                return true;
            }
            // Also treats the "_STATIC" variant as a match, so "DAY" finds a quest tagged only
            // "DAY_STATIC".
            return mTags.Contains(tag + "_STATIC");
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            Id = rawData.Value<int>("Id");
            Name = rawData.Value<string>("Name");
            Desc = rawData.Value<string>("Desc");

            JObject questFuncDescriptionData = rawData.Value<JObject>("QuestFuncDescription");
            QuestFuncDescription = new QuestFuncDescription(questFuncDescriptionData);

            // Quests without a NeedLevel default to 1, so a player of level 1 or above qualifies.
            NeedLevel = rawData.GetValue<int>("NeedLevel",1);

            var awardList = rawData["Awards"].Value<JArray>();
            // Clears the awards first, so deserializing again replaces the previous awards rather
            // than adding to them.
            Awards.Clear();
            foreach (var singleAward in awardList)
            {
                TidCnt _award = new TidCnt();
                _award.Deserialize(singleAward.Value<JObject>());
                Awards.Add(_award);
            }

            string tags = rawData.Value<string>("Tags");
            // Splits on commas, trims each piece and skips empty ones: "DAY, WEEK,," gives DAY and
            // WEEK.
            string[] splits = tags.Split(',');
            foreach(var tag in splits)
            {
                var trimmed = tag.Trim();
                if(!string.IsNullOrEmpty(trimmed))
                    Tags.Add(trimmed);
            }

            ToFinishPageName = rawData.Value<string>("ToFinishPageName");

            // Defaults to true. Rows set to false are removed by the quest collection when it
            // loads.
            mIsValid = rawData.GetValue<bool>("IsValid",true);
        }

        public override int GetId()
        {
            return Id;
        }

        public QuestInfo()
        {

        }

        public QuestInfo(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }
    }
}
