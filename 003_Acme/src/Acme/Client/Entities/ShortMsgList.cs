/*
 * Keeps a list of ShortMsgEntity items under one ShortMsgId, along with the ids of the unread
 * ones. Messages are deduplicated by Id when added, and new ones go to the front. SetAllMsgReaded
 * marks the unread ones through the pooled entities held by ShortMsgSvc.
 */
using System;
using System.Collections.Generic;

namespace Acme.Client.Entities
{
    class ShortMsgList
    {
        public List<ShortMsgEntity> MsgList = new List<ShortMsgEntity>();

        public List<string> UnreadIds = new List<string>();

        public string ShortMsgId { get; private set; }

        public ShortMsgList(string shortMsgId)
        {
            ShortMsgId = shortMsgId;
            MsgList.Clear();
            UnreadIds.Clear();
        }

        public int MsgCount
        {
            get { return MsgList.Count; }
        }

        public bool AddMsg(ShortMsgEntity msg,bool isNew)
        {
            // A duplicate Id returns false and leaves both lists unchanged. Contains scans the
            // whole list, so each add takes longer as the list grows.
            if(Contains(msg.Id))
            {
                return false;
            }

            if (isNew)
            {
                this.MsgList.Insert(0,msg);
            }
            else
            {
                this.MsgList.Add(msg);
            }

            if(!msg.Data.IsReaded)
            {
                this.UnreadIds.Add(msg.Id);
            }

            return true;
        }

        public void SetAllMsgReaded()
        {
            foreach (String unReadId in this.UnreadIds)
            {
                ShortMsgEntity msgEntity = Server.Common.Singleton<Client.Svc.ShortMsgSvc>.Instance.ShortMsgPool.GetMsg(unReadId);

                // The read flag is set on the entity fetched from ShortMsgSvc's pool by id, and
                // afterwards the unread list is emptied.
                msgEntity.Data.IsReaded = true;
            }

            this.UnreadIds.Clear();
        }

        public List<ShortMsgEntity> CutOut(int startIdx,int lastIdx)
        {
            // The end is clamped and both ends are included: with 5 messages, CutOut(2, 10)
            // returns indexes 2, 3 and 4. On an empty list lastIdx becomes -1 and an empty result
            // is returned.
            lastIdx = Math.Min(MsgCount-1,lastIdx);

            List<ShortMsgEntity> result = new List<ShortMsgEntity>();

            if(lastIdx < 0)
            {
                return result;
            }

           
            for (int i = startIdx; i <= lastIdx; i++)
            {
                result.Add(MsgList[i]);
            }

            return result;
        }

        public void Sort()
        {
            // Uses the default comparer, so ShortMsgEntity must be comparable or List.Sort throws
            // InvalidOperationException.
            this.MsgList.Sort();
        }

        public bool Contains(string id)
        {
            foreach(ShortMsgEntity msgEntity in MsgList)
            {
                if(msgEntity.Id == id)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
