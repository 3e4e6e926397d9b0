/*
 * Loads the "QuestLibCfg" table through the base collection, drops every quest whose IsValid is
 * false, and then indexes the rest by tag. The random pickers filter candidates by level, where a
 * quest is eligible when lv is at least its NeedLevel. The tag index mTagQuestDict is filled only
 * in LoadCollection, so before that runs the tag-based pickers return null or empty lists. A quest
 * with several tags is the same instance in each tag's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich.Mgr
{
    public class QuestLibCfgCfgCollection : CfgCollectionBase<QuestLibCfgCfgCollection, QuestInfo>
    {
        public QuestLibCfgCfgCollection()
        {
        }

        /// <summary>
        /// Maps a tag to every loaded valid quest that carries exactly that tag. A quest tagged
        /// "DAY_STATIC" is therefore not under "DAY".
        /// </summary>
        private Dictionary<string, List<QuestInfo>> mTagQuestDict = new Dictionary<string, List<QuestInfo>>();

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "QuestLibCfg");

            // Iterates over a snapshot of the keys, because removing from a dictionary while
            // enumerating it directly throws.
            foreach(var id in mDataMap.Keys.ToList())
            {
                var qi = mDataMap[id];
                if(!qi.IsValid)
                {
                    mDataMap.Remove(id);
                }
            }


            // 构建 tag->[] 的Dict
            foreach(var kv in mDataMap)
            {
                var qi = kv.Value;
                foreach(var tag in qi.Tags)
                {
                    if(!mTagQuestDict.ContainsKey(tag))
                    {
                        mTagQuestDict[tag] = new List<QuestInfo>();
                    }
                    mTagQuestDict[tag].Add(qi);
                }
            }
        }

        // 按等级获取一个随机的任务
        public QuestInfo GetRdQuest(int lv)
        {
            // Looks across all quests, whatever their tags. For lv 5 and NeedLevel values 1, 5 and
            // 6, only the first two are candidates.
            var candidates = mDataMap.Values.Where(x=>lv >= x.NeedLevel).ToList();

            if(candidates.Count > 0)
            {
                // The upper bound of Next is exclusive, so index is always a valid position in
                // candidates.
                int index = RandomInstance.Rd.Next(0,candidates.Count);
                return candidates[index];
            }

            return null;
        }

        // 每日任务使用：给定一个等级，从DAY标签的任务中随机返回cnt个
        public List<QuestInfo> GetRdQuests_Day(int lv, int cnt)
        {
            return GetRdQuests("DAY", lv, cnt);
        }

        // 每周任务使用：给定一个等级，从WEEK标签的任务中随机返回cnt个
        public List<QuestInfo> GetRdQuests_Week(int lv, int cnt)
        {
            return GetRdQuests("WEEK", lv, cnt);
        }

        // 每日任务使用：给定一个等级，从DAY标签的任务中抽出一个返回
        public QuestInfo GetRdQuest_Day(int lv, List<int> exceptIdList)
        {
            QuestInfo retQuestInfo = null;
            if (!mTagQuestDict.ContainsKey("DAY"))
            {
                return retQuestInfo;
            }
            List<QuestInfo> filterQuestList = mTagQuestDict["DAY"].
                Where(x => lv >= x.NeedLevel).ToList();

            if(filterQuestList.Count > 0)
            {

                // Walks backwards so that RemoveAt does not shift entries that have not yet been
                // checked.
                for(var index = filterQuestList.Count - 1;index>=0;index--)
                {
                    if (exceptIdList.Contains(filterQuestList[index].Id))
                    {
                        filterQuestList.RemoveAt(index);
                    }
                }
                if (filterQuestList.Count > 0)
                {
                    int index = 0;
                    // With a single candidate it returns that quest without drawing a random
                    // number.
                    if (filterQuestList.Count > 1)
                    {
                        index = RandomInstance.Rd.Next(0, filterQuestList.Count);
                    }
                    retQuestInfo = filterQuestList[index];
                }
            }
            return retQuestInfo;
        }

        // 每周任务使用：给定一个等级，从WEEK标签的任务中抽出一个返回
        public QuestInfo GetRdQuest_Week(int lv , List<int> exceptIdList)
        {
            QuestInfo retQuestInfo = null;
            if (!mTagQuestDict.ContainsKey("WEEK"))
            {
                return retQuestInfo;
            }
            List<QuestInfo> filterQuestList = mTagQuestDict["WEEK"].
                Where(x => lv >= x.NeedLevel).ToList();

            if(filterQuestList.Count > 0)
            {
                for (var index = filterQuestList.Count - 1; index >= 0; index--)
                {
                    if (exceptIdList.Contains(filterQuestList[index].Id))
                    {
                        filterQuestList.RemoveAt(index);
                    }
                }
                if (filterQuestList.Count > 0)
                {
                    int index = 0;
                    if (filterQuestList.Count > 1)
                    {
                        index = RandomInstance.Rd.Next(0, filterQuestList.Count);
                    }
                    retQuestInfo = filterQuestList[index];
                }
            }
            return retQuestInfo;
        }

        /// <summary>
        /// When the candidates number cnt or fewer, returns all of them in index order and
        /// unshuffled. Otherwise it draws without repeats: with 5 candidates and cnt 2, it picks
        /// from 5, removes that one, then picks from the remaining 4.
        /// </summary>
        private List<QuestInfo> GetRdQuests(string tag, int lv, int cnt)
        {
            List<QuestInfo> retQuestList = new List<QuestInfo>();
            if (mTagQuestDict.ContainsKey(tag))
            {
                List<QuestInfo> filterQuestList = mTagQuestDict[tag].
                Where(x => lv >= x.NeedLevel).ToList();

                if (filterQuestList.Count <= cnt)
                {
                    retQuestList.AddRange(filterQuestList);
                }
                else
                {
                    for (int i = 0; i < cnt; ++i)
                    {
                        int index = RandomInstance.Rd.Next(0, filterQuestList.Count);
                        retQuestList.Add(filterQuestList[index]);
                        filterQuestList.RemoveAt(index);
                    }
                }
            }

            return retQuestList;
        }

        public List<QuestInfo> GetQuests(string tag)
        {
            List<QuestInfo> retQuestList = new List<QuestInfo>();
            if (mTagQuestDict.ContainsKey(tag))
            {
                // Returns a new list, so adding to or removing from the result leaves the index
                // intact, though the QuestInfo objects are shared.
                retQuestList.AddRange(mTagQuestDict[tag]);
            }
            return retQuestList;
        }
    }
}
