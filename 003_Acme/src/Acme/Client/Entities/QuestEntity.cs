/*
 * Wraps one quest's server data together with its config row and the time-slice tag it belongs to.
 * Progress and closed state come from the stored message, while the config row is looked up once
 * in the constructor and supplies the target count. Update accepts data only for the same quest
 * and tag.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using Acme.Client.Rich;

namespace Acme.Client.Entities
{
    /// <summary>
    /// 任务实体
    /// </summary>
    public class QuestEntity
    {
        /// <summary>
        /// Info is fetched only here. Update keeps it, since an accepted update always has the same
        /// QuestId.
        /// </summary>
        public QuestEntity(Activity_QeustElemData data, string questTag)
        {
            PbData = data;
            IsClosed = data.IsClosed;
            Info = Singleton<QuestLibCfgCfgCollection>.Instance.GetCfgRow(data.QuestId);
            QuestTag = questTag;
        }
    
        /// <summary> 任务所属时间片 </summary>
        public string QuestTag { get; private set; }
    
        public QuestInfo Info { get; private set; }
        public bool IsClosed { get; set; }
        public Activity_QeustElemData PbData { get; private set; }
    
        public int QuestId { get { return PbData.QuestId; } }
        public int ProgressCnt { get { return PbData.ProgressCnt; } }
    
        /// <summary>
        /// Returns false and changes nothing when the quest id or tag differs. Otherwise it
        /// replaces the message and the closed flag.
        /// </summary>
        public bool Update(Activity_QeustElemData data, string questTag)
        {
            if (this.QuestId != data.QuestId || this.QuestTag != questTag)
            {
                return false;
            }
    
            PbData = data;
            IsClosed = data.IsClosed;
    
            return true;
        }
    
        /// <summary>
        /// Submittable when the quest is open and its progress has reached the config target. For
        /// example, target 5 with ProgressCnt 5 gives true, and 4 gives false.
        /// </summary>
        public bool CanSubmit()
        {
            if (this.IsClosed)
                return false;
    
            if (ProgressCnt < this.Info.QuestFuncDescription.Cnt)
                return false;
    
            return true;
        }
    
        /// <summary>
        /// 获取排序优先级
        /// 0: 已经提交
        /// 1: 未满足提交条件
        /// 2: 已经满足提交条件
        /// </summary>
        public int GetOrder()
        {
            // Closed quests stay at 0 whatever their progress.
            var ret = 0;
    
            if (!this.IsClosed)
            {
                if (ProgressCnt >= Info.QuestFuncDescription.Cnt)
                    ret = 2;
                else
                    ret = 1;
            }
    
            return ret;
        }
    }
}
