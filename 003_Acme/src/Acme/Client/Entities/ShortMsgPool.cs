/*
 * Keeps received short messages indexed two ways, by message id and by conversation list, and
 * counts this player's own repeated sends. AddMsg routes each message to its list through the id
 * from ShortMsgEntity, creating lists on demand, and raises the new-message event for live
 * messages. ClearData resets all three maps and recreates only the global list. MySendShortMsg and
 * UpdateMySend count how often the same text is sent within a five-minute window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;

namespace Acme.Client.Entities
{
    #region 我发的消息，防止刷屏

    /// <summary>
    /// Tracks one sent text: Cnt counts the sends since Date, which marks the start of the current
    /// window.
    /// </summary>
    public class MySendShortMsg
    {
        public string Content;
        public int Cnt;
        public DateTime Date;

        public static TimeSpan CD = TimeSpan.FromMinutes(5);

        public static int MAX_CNT = 10;
        public static int BLOCK_HOURS = 1;

        public MySendShortMsg(string content)
        {
            this.Content = content;
            Cnt = 1;
            Date = Singleton<TimeSvc>.Instance.Now();
        }

        /// <summary>
        /// When CD or more has elapsed since Date, the window restarts and Cnt goes back to 1;
        /// otherwise Cnt just increments. Example: sends at 0, 1 and 2 minutes give 3, and a send
        /// at 6 minutes gives 1.
        /// </summary>
        public void Update()
        {
            var now = Singleton<TimeSvc>.Instance.Now();
            if (now - Date >= CD)
            {
                Date = now;
                Cnt = 0;
            }    

            Cnt++;
        }
    }

    #endregion

    internal class ShortMsgPool
    {
        #region 全局信息，聊天室信息
    
        public const string SHORT_MSG_ID_GLOBAL = "SHORTMSGID_GLOBAL"; //索引消息列表表的键
        public const string SHORT_MSG_ID_CONFERENCE = "SHORT_MSG_ID_CONFERENCE"; //索引消息列表表的键

        #endregion

        public ShortMsgPool()
        {
            ClearData();
        }

        /// <summary>
        /// Conversation lists keyed by the id from ShortMsgEntity.GetShorMsgId.
        /// </summary>
        private Dictionary<string, ShortMsgList> mShortMsgListMap = new Dictionary<string, ShortMsgList>(); //键：shortMsgId
        /// <summary>
        /// Messages keyed by their own Id; a repeated Id overwrites the earlier entry.
        /// </summary>
        private Dictionary<string, ShortMsgEntity> mShortMsgMap = new Dictionary<string, ShortMsgEntity>();

        private Dictionary<string, MySendShortMsg> mMySendShortMsgMap =
            new Dictionary<string, MySendShortMsg>(); //key：消息内容，防止刷聊天的

        public void ClearData()
        {
            mShortMsgMap.Clear();
            mShortMsgListMap.Clear();
            // Only the global list is recreated here. Conference and personal lists are created
            // when their first message arrives.
            mShortMsgListMap.Add(SHORT_MSG_ID_GLOBAL, new ShortMsgList(SHORT_MSG_ID_GLOBAL));

            mMySendShortMsgMap.Clear();
        }

        /// <summary> 排序列表数据，供全局，个人消息加载完成后调用 </summary>
        public void Sort()
        {
            foreach (var one in mShortMsgListMap.Values)
            {
                one.Sort();
            }
        }


        /// <summary> 取得个人消息列表 </summary>
        public IEnumerable<ShortMsgList> GetPersonalShortMsgLists()
        {
            // Lazily filters out the global and conference keys, leaving the lists keyed by
            // another player's id.
            var ret = mShortMsgListMap.Values.Where(
                x => x.ShortMsgId != SHORT_MSG_ID_GLOBAL && x.ShortMsgId != SHORT_MSG_ID_CONFERENCE);
            return ret;
        }

        /// <summary> 取得ShortMsgList，不存在则新创建一个 </summary>
        public ShortMsgList GetOrCreateShortMsgList(string shortMsgId)
        {
            if (string.IsNullOrEmpty(shortMsgId))
                return null;

            ShortMsgList msgLst = null;

            mShortMsgListMap.TryGetValue(shortMsgId, out msgLst);
            if (msgLst == null)
            {
                msgLst = new ShortMsgList(shortMsgId);
                mShortMsgListMap.Add(shortMsgId, msgLst);
            }

            return msgLst;
        }

        /// <summary> 批量添加短消息 </summary>
        public void AddMsgs(List<ShortMsg_ShortMsgData> dataList, bool isNew)
        {
            foreach (var one in dataList)
            {
                AddMsg(one, isNew);
            }
        }

        public void AddMsg(ShortMsg_ShortMsgData data, bool isNew)
        {
            var msg = new ShortMsgEntity(data);

            mShortMsgMap[msg.Id] = msg;

            var existed = GetOrCreateShortMsgList(msg.ShortMsgId).AddMsg(msg, isNew);
            // The event fires only when the list's AddMsg returns true and the message is marked
            // new, so loading history with isNew false stays silent.
            if (existed && isNew)
            {
                Singleton<ShortMsgSvc>.Instance.RaiseEvent_HaveNewMsg(msg);
            }
        }

        public ShortMsgEntity GetMsg(string msgId)
        {
            ShortMsgEntity ret = null;
            mShortMsgMap.TryGetValue(msgId, out ret);
            return ret;
        }

        /// <summary>
        /// Keyed by the exact text. The first send returns 1, and later sends return the count
        /// within the current window. Entries are removed only by ClearData.
        /// </summary>
        public int UpdateMySend(string content)
        {
            var key = content;

            MySendShortMsg mySend = null;
            if (!mMySendShortMsgMap.TryGetValue(key, out mySend))
            {
                mySend = new MySendShortMsg(content);
                mMySendShortMsgMap.Add(key, mySend);
            }
            else
            {
                mySend.Update();
            }

            return mySend.Cnt;
        }
    }
}
