/*
 * Stores quests from several time-slice tags in one list and serves them per tag. UpdateQuests
 * replaces every quest of a tag with a fresh server list, while RemoveQuest and AddQuest change
 * single entries. Queries return lazy LINQ sequences over the live list rather than copies.
 */
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;

namespace Acme.Client.Entities
{
    internal class QuestPool
    {
        public const string QUEST_TAG_DAY = "DAY";
        public const string QUEST_TAG_WEEK = "WEEK";
    
        public const string QUEST_TAG_GRID9 = "GRID9";

        public QuestPool()
        {
            Clear();
        }

        public void Clear()
        {
            mQuests.Clear();
        }

        private List<QuestEntity> mQuests = new List<QuestEntity>();
        /// <summary>
        /// The result is deferred and evaluated when enumerated, so later adds or removals show up
        /// in it. Changing mQuests while the result is being enumerated throws.
        /// </summary>
        public IEnumerable<QuestEntity> GetQuestLists(string tag, System.Func<QuestEntity, bool> filter = null)
        {
            if (filter == null)
                filter = q => true;
    
            //根据tag取列表
            var ret = mQuests.Where(x => x.QuestTag == tag && filter(x));
    
            return ret;
        }

        public IEnumerable<QuestEntity> GetCanSubmitQuests(string tag)
        {
            // For the time-limited quest tag, nothing is submittable outside the activity window,
            // even when progress is complete.
            if (tag == Singleton<ActivitySvc>.Instance.GetTimeLimit_QuestTag() &&
                !Singleton<ActivitySvc>.Instance.IsDuring_活动任务())
            {
                return new List<QuestEntity>();
            }


            return GetQuestLists(tag, q => q.CanSubmit());
        }


        /// <summary>
        /// Searches across all tags and returns the first quest with this id, or null.
        /// </summary>
        public QuestEntity GetQuest(int questId)
        {
            return mQuests.FirstOrDefault(x => x.QuestId == questId);
        }

        public void UpdateQuests(string tag, List<Activity_QeustElemData> dataList)
        {
            // Old entries of the tag are removed before adding, so an empty dataList clears that
            // tag.
            this.mQuests.RemoveAll(q => q.QuestTag == tag);
            foreach (var one in dataList)
            {
                AddQuest(one, tag);
            }
        }

        public void RemoveQuest(string tag, int questId)
        {
            var one = mQuests.FirstOrDefault(q => q.QuestTag == tag && q.QuestId == questId);
            if (one != null)
                mQuests.Remove(one);
        }

        /// <summary>
        /// Does not check for duplicates, so adding the same id and tag twice keeps both.
        /// </summary>
        public void AddQuest(Activity_QeustElemData data, string tag)
        {
            mQuests.Add(new QuestEntity(data, tag));
        }
    }
}
