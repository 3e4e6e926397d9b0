/*
 * Client-side activity service that sends activity requests to the server and turns its replies
 * into local state. Init registers one handler per reply command on the shared socket service.
 * Each Req method stores an optional one-shot callback in a field for that request type and sends
 * a proto. The matching Resp handler updates local caches (quest pool, claimed achievement ids,
 * weekly free characters, wheel history, exploration list, check-in timestamps), raises events,
 * shows a server-error toast on failure for some commands, then invokes and clears the callback.
 * Query methods derive statuses from ItemSvc item counts, config tables and times from TimeSvc and
 * MiscSvc.
 */
using Acme.Client.Entities;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Server.Common.Extend;
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common.Err;
using Acme.Client.FightModel;
using Acme.Server.Common;

namespace Acme.Client.Svc
{
    #region ActivitySvc
    /// <summary>
    /// Process-wide singleton; every caller shares the caches below, so Clear must run when the
    /// player's data is reset.
    /// </summary>
    class ActivitySvc : Server.Common.Singleton<ActivitySvc>
    {
        /// <summary>
        /// Achievement id compared in RespPrizeAchiev to trigger a one-off analytics event when
        /// that achievement is claimed.
        /// </summary>
        public const int ACHEIV_STROY_STARS_30 = 50001;

        /// <summary>
        /// Quest cache filled by RespGetQuests and RespRefreshQuest, patched by RespUpdQuests, and
        /// read by the GRID9 page logic.
        /// </summary>
        public Entities.QuestPool QuestPool = new Entities.QuestPool();
        /// <summary>
        /// Ids of achievements the server reports as already claimed; GetAchieveStatus uses it to
        /// tell Received from CanReceive.
        /// </summary>
        List<int> mPrizedAchievList = new List<int>();
        public override void Init()
        {            
            // Each reply command id is bound to its typed handler here; replies that arrive before
            // Init has run have no handler in this class.
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_Checkin>(Protoes.CMD_Activity.CMD_SC_Activity_Checkin, RespCheckin));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_GetPrizedAchievList>(Protoes.CMD_Activity.CMD_SC_Activity_GetPrizedAchievList, RespGetPrizedAchievList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_PrizeAchiev>(Protoes.CMD_Activity.CMD_SC_Activity_PrizeAchiev, RespPrizeAchiev));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_UseCDKey>(Protoes.CMD_Activity.CMD_SC_Activity_UseCDKey, RespUseCDKey));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_GetFeeChaIdList>(Protoes.CMD_Activity.CMD_SC_Activity_GetFeeChaIdList, RespGetFreeChaIdList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_FinishQuest>(Protoes.CMD_Activity.CMD_SC_Activity_FinishQuest, RespFinishQuest));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_GetQuests>(Protoes.CMD_Activity.CMD_SC_Activity_GetQuests, RespGetQuests));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_UpdQuests>(Protoes.CMD_Activity.CMD_SC_Activity_UpdQuests, RespUpdQuests));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_RefreshQuest>(Protoes.CMD_Activity.CMD_SC_Activity_RefreshQuest, RespRefreshQuest));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_WheelOfFortune>(Protoes.CMD_Activity.CMD_SC_Activity_WheelOfFortune, RespWheelOfFortune));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune>(Protoes.CMD_Activity.CMD_SC_Activity_GetHistoryOfWheelOfFortune, RespGetHistoryOfWheelOfFortune));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_GetTanSuoDataList>(Protoes.CMD_Activity.CMD_SC_Activity_GetTanSuoDataList, RespTanSuoDataList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<Acme.Protoes.SC_Activity_TanSuo>(Protoes.CMD_Activity.CMD_SC_Activity_TanSuo, RespTanSuo));
	
            // The time-limited activity handlers are registered as part of the same Init.
            Init_TimeLimit();
        }

        /// <summary>
        /// Resets the per-player caches listed below.
        /// </summary>
        public void Clear()
        {
            QuestPool.Clear();

            mPrizedAchievList.Clear();

            mWeekFreeChaIdList.Clear();

            WheelRecData.Clear();

            Clear_TimeLimit();
        }

        #region 冒险之路
        /// <summary>
        /// 
        /// </summary>
        /// <param name="firstGroupId"></param>
        /// <returns></returns>
        public int GetCurStroyAchieveGroupId(out int firstGroupId)
        {
            // Lazily filters the achievement config to the rows with this tag; the Where runs
            // again for each First/Last call below, in the map's enumeration order.
            IEnumerable<AcheivInfo> storyList = Server.Common.Singleton<ArcheivCfgCollection>.Instance.GetCfgMap().Values.Where(x => x.Tag == "大地图星星进度条");
            firstGroupId = storyList.FirstOrDefault().Group;
            int curGroupId = storyList.LastOrDefault().Group;

            int retGroup = curGroupId;
            // Returns the group of the first row not yet Received, or the last row's group once
            // all are claimed. Example: rows in groups 1,1,2,2 with the first two Received give 2;
            // with all four Received it also gives 2, the last row's group.
            AcheivInfo ai = storyList.FirstOrDefault(x => GetAchieveStatus(x.Id) != EAchieveStatus.Received);
            if (ai != null)
            {
                retGroup = ai.Group;
            }
            return retGroup;
        }

     #endregion


        #region 8，首冲任务
        /// <summary>
        /// 是否首冲完成
        /// </summary>
        public bool IsFirstPayed
        {
            get
            {
                // True only once the server-provided claimed list contains that achievement id, so
                // it reads false until RespGetPrizedAchievList or RespPrizeAchiev has added it.
                return PrizedAchievList.Contains(CertainAcheivId.首冲任务);
            }
        }
        #endregion
        
        #region 11，任务系统
        //任务系统的要点：
        //1，客户端发请求获取任务数据
        //2，客户端完成任务，发送完成请求(前端手段完成)，所有的情况，后端都是会验证的    
        public void ReqGetQuests(string tag)
        {
            // The tag selects which quest list the server returns; the reply carries the same tag
            // back so QuestPool can file the quests under it.
            CS_Activity_GetQuests protoData = new CS_Activity_GetQuests()
            {
                QuestTag = tag
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_GetQuests, protoData);
        }
        private void RespGetQuests(SocketSvc socketSvc, string cmdId, SC_Activity_GetQuests protoData)
        {
            // Hands the whole element list for the returned tag to QuestPool.UpdateQuests.
            this.QuestPool.UpdateQuests(protoData.QuestTag, protoData.ElemList);
        }

        public event Action<SC_Activity_FinishQuest> Event_FinishQuest;
        /// <summary>
        /// Single callback slot: a second ReqFinishQuest before the reply overwrites the first
        /// callback, and the reply invokes and clears whichever is stored.
        /// </summary>
        Action<SC_Activity_FinishQuest> mFinishQuestCb;
        public void ReqFinishQuest(string tag, int id, Action<SC_Activity_FinishQuest> cb)
        {
            mFinishQuestCb = cb;

            CS_Activity_FinishQuest protoData = new CS_Activity_FinishQuest()
            {
                QuestId = id,
                QuestTag = tag
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_FinishQuest, protoData);
        }
        private void RespFinishQuest(SocketSvc socketSvc, string cmdId, SC_Activity_FinishQuest protoData)
        {
            //只是在特定情况才会向服务器验证通过，所以只有ErrCode == None时才会需要更新客户端的任务数据
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // On failure the local quest stays open and no event fires; the callback below
                // still gets the failed reply.
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                // Marks the quest closed locally so GRID9 page checks and other readers see it
                // finished without refetching.
                QuestPool.GetQuest(protoData.QuestId).IsClosed = true;

                if (Event_FinishQuest != null)
                {
                    Event_FinishQuest(protoData);
                }

                //埋点Start
                QuestEntity qe = QuestPool.GetQuest(protoData.QuestId);
                if (qe != null)
                {
                    Dictionary<string, string> AnaDic = new Dictionary<string, string>();
                    AnaDic.Add("TaskName", qe.Info.Name);
                    // Only DAY and WEEK tags send an analytics event; quests under other tags are
                    // closed without one.
                    if (qe.QuestTag == "DAY")
                    {
                        U8SDKInterface.Instance.Ana_UserDefAction("完成每日任务", AnaDic);
                    }
                    else if (qe.QuestTag == "WEEK")
                    {
                        U8SDKInterface.Instance.Ana_UserDefAction("完成每周任务", AnaDic);
                    }
                }
                //埋点End
            }

            // Runs on both success and failure, after the event, and is cleared so it fires at
            // most once per request.
            if (mFinishQuestCb != null)
            {
                mFinishQuestCb(protoData);
                mFinishQuestCb = null;
            }
        }
        private void RespUpdQuests(SocketSvc socketSvc, string cmdId, SC_Activity_UpdQuests protoData)
        {
            // Applies per-quest progress updates; ids not present in QuestPool are skipped rather
            // than added.
            foreach (Activity_QeustElemData ele in protoData.ElemList)
            {
                QuestEntity qe = QuestPool.GetQuest(ele.QuestId);
                if (qe != null)
                {
                    qe.Update(ele, protoData.QuestTag);
                }
            }
        }
        //目前为方便，服务器端直接获取当前玩家所在的等级范围
        //知道每天的任务，随机n个，所以刷新，一定要在限定的范围内
        //因为每日任务是一起获取到的，所以刷新
        public event Action<SC_Activity_RefreshQuest> Event_RefreshQuest;
        /// <summary>
        /// One-shot callback for the refresh request, with the same overwrite-and-clear rule as the
        /// finish-quest callback.
        /// </summary>
        Action<SC_Activity_RefreshQuest> mRefreshQuestCb;
        public void ReqRefreshQuest(string tag, int id, Action<SC_Activity_RefreshQuest> cb)
        {
            this.mRefreshQuestCb = cb;

            CS_Activity_RefreshQuest protoData = new CS_Activity_RefreshQuest()
            {
                QuestTag = tag,
                QuestId = id
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_RefreshQuest, protoData);
        }
        private void RespRefreshQuest(SocketSvc socketSvc, string cmdId, SC_Activity_RefreshQuest protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                // Removing the old quest before adding the server's replacement keeps the slot
                // count for that tag unchanged.
                this.QuestPool.RemoveQuest(protoData.QeustTag, protoData.QuestId);
                this.QuestPool.AddQuest(protoData.Quest, protoData.QeustTag);

                if (this.Event_RefreshQuest != null)
                {
                    this.Event_RefreshQuest(protoData);
                }
            }

            if (this.mRefreshQuestCb != null)
            {
                this.mRefreshQuestCb(protoData);
                this.mRefreshQuestCb = null;
            }
        }
        #endregion

#region 每日签到

        public bool IsCheckinToday_Dialy()
        {
            // True when the stored LastCheckinTimestamp falls on today according to
            // HelpSvc.IsToday; RespCheckin updates that timestamp.
            return Singleton<HelpSvc>.Instance.IsToday(Singleton<PlayerSvc>.Instance.LastCheckinTimestamp);
        }

        /// <summary>
        /// One-shot callback for the daily check-in reply; overwritten by a newer request and
        /// cleared after use.
        /// </summary>
        Action<SC_Activity_Checkin> mChinkinCb;
        public void ReqCheckin(Action<SC_Activity_Checkin> cb)
        {
            mChinkinCb = cb;

            CS_Activity_Checkin protoData = new CS_Activity_Checkin();
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_Checkin, protoData);
        }
        private void RespCheckin(SocketSvc socketSvc, string cmdId, SC_Activity_Checkin protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // The timestamp is updated only on success, so IsCheckinToday_Dialy changes only
                // after the server accepts the check-in.
                Singleton<PlayerSvc>.Instance.LastCheckinTimestamp = protoData.CheckinTimestamp;
            }

            if (mChinkinCb != null)
            {
                mChinkinCb(protoData);
                mChinkinCb = null;
            }
        }
#endregion

#region 成就

        /// <summary>
        /// （请求PrizeAchive()  or  角色属性中带上(备选方式)）成就领取成功事件
        /// </summary>
        public event Action<int> Event_OnAchievePrized;
        /// <summary>
        /// Raised from RespPrizeAchiev after the id is added to the claimed list, so handlers
        /// already see the new status.
        /// </summary>
        void RaiseOnAchievePrized(int achieveId)
        {
            if (Event_OnAchievePrized != null)
            {
                Event_OnAchievePrized(achieveId);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; callers that modify it change what GetAchieveStatus
        /// reports.
        /// </summary>
        public List<int> PrizedAchievList
        {
            get
            {
                return mPrizedAchievList;
            }
        }

        /// <summary>
        /// Progress is the count of the row's RefItemId item; below ToNum the result is NoReceive
        /// even if the id is in the claimed list. Example: count 4 with ToNum 5 gives NoReceive;
        /// count 5 gives Received if claimed, otherwise CanReceive.
        /// </summary>
        public EAchieveStatus GetAchieveStatus(int achieveId)
        {
            AcheivInfo ai = Singleton<ArcheivCfgCollection>.Instance.GetCfgRow(achieveId);
            //这儿暂时简单点，指定一个物品，就是当前成就的key(cfg.RefValueKey)
            int cur = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(ai.RefItemId);
            if (cur < ai.ToNum)
            {
                return EAchieveStatus.NoReceive;
            }

            if (PrizedAchievList.Contains(achieveId))
            {
                return EAchieveStatus.Received;
            }

            return EAchieveStatus.CanReceive;
        }

        /// <summary>
        /// 获取指定Tag
        /// 1，同Order
        /// 2，等级的成就
        /// 3， 【OK】每一组中未领成就(有先后关系，保证只有一个);
        ///              当然，如果想每组成就不只显示一个，则直接传false
        /// 4，未领成就(没有前后关系)
        /// 5，已领成就
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public List<int> GetAchievesByTag(string tag, bool oneNoReceiveEveryGroup)
        {
            // Builds the result in three passes over the same Order-sorted rows: claimable first,
            // then unclaimed-in-progress, then claimed. The IsUsed flag keeps each row out of
            // later passes.
            List<int> retList = new List<int>();
            Dictionary<int, AcheivInfo> all = Singleton<ArcheivCfgCollection>.Instance.GetCfgMap();
            List<AcheivInfoBindBool> sameTagAcheives = new List<AcheivInfoBindBool>();
            foreach (KeyValuePair<int, AcheivInfo> kv in all)
            {
                if (kv.Value.Tag == tag)
                {
                    sameTagAcheives.Add(new AcheivInfoBindBool(kv.Value, false));
                }
            }
            //按Order排序
            sameTagAcheives.Sort((x, y) =>
            {
                // Ascending Order; List.Sort is not stable, so rows with equal Order may come out
                // in either order.
                return x.AcheivInfo.Order - y.AcheivInfo.Order;
            });
            foreach (AcheivInfoBindBool ai in sameTagAcheives)
            {
                if (ai.IsUsed)
                {
                    continue;
                }

                EAchieveStatus status = GetAchieveStatus(ai.AcheivInfo.Id);
                if (status == EAchieveStatus.CanReceive)
                {
                    ai.IsUsed = true;

                    retList.Add(ai.AcheivInfo.Id);
                }
            }

            // Second pass handles only NoReceive rows; rows that are CanReceive or Received are
            // left for the other passes.
            foreach (AcheivInfoBindBool ai in sameTagAcheives)
            {
                if (ai.IsUsed)
                {
                    continue;
                }
                else
                {
                    if (GetAchieveStatus(ai.AcheivInfo.Id) != EAchieveStatus.NoReceive)
                    {
                        continue;
                    }
                    else
                    {
                        // The row is marked used before the group check, so a row skipped for its
                        // group is not picked up by the third pass either.
                        ai.IsUsed = true;
                    }
                }

                bool find = false;
                // Searches the whole result so far, including claimable rows from pass one, for a
                // row in the same group.
                foreach (int added in retList)
                {
                    if (Singleton<ArcheivCfgCollection>.Instance.GetCfgRow(added).Group == ai.AcheivInfo.Group)
                    {
                        find = true;
                        break;
                    }
                }
                // Example: group A rows with Order 1 Received, 2 and 3 NoReceive. With the flag
                // set the result is [2, 1]; without it, [2, 3, 1]. A group holding a claimable row
                // shows no NoReceive row when the flag is set.
                if (oneNoReceiveEveryGroup && find)
                {
                    continue;
                }

                retList.Add(ai.AcheivInfo.Id);
            }

            // Third pass appends claimed rows, so Received entries always come after the other two
            // kinds.
            foreach (AcheivInfoBindBool ai in sameTagAcheives)
            {
                if (ai.IsUsed)
                {
                    continue;
                }

                EAchieveStatus status = GetAchieveStatus(ai.AcheivInfo.Id);
                if (status == EAchieveStatus.Received)
                {
                    ai.IsUsed = true;

                    retList.Add(ai.AcheivInfo.Id);
                }
            }

            return retList;
        }

        /// <summary>
        /// 获取指定Tag下的所有可领取成就的ID列表
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public IEnumerable<AcheivInfo> CanReceiveAchievesByTag(string tag)
        {
            // Lazy query: statuses are computed when the caller enumerates, and each enumeration
            // reflects the item counts and claimed list at that time.
            IEnumerable<AcheivInfo> retList = Singleton<ArcheivCfgCollection>.Instance.GetCfgMap()
                .Where(kv => kv.Value.Tag == tag && GetAchieveStatus(kv.Key)==EAchieveStatus.CanReceive)
                .Select(kv=>kv.Value);

            return retList;
        }

        /// <summary>
        /// One-shot callback for claiming an achievement, overwritten by a newer request and
        /// cleared after the reply.
        /// </summary>
        Action<SC_Activity_PrizeAchiev> mPrizeAchievCb;
        public void ReqPrizeAchiev(int achieveId, Action<SC_Activity_PrizeAchiev> cb)
        {
            mPrizeAchievCb = cb;

            var protoData = new CS_Activity_PrizeAchiev();
            protoData.AcheivId = achieveId;
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_PrizeAchiev, protoData);
        }
        private void RespPrizeAchiev(SocketSvc session, string cmdId, SC_Activity_PrizeAchiev protoData)
        {
            if (Acme.Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // The Contains check keeps the id from being listed twice when the same claim is
                // confirmed more than once.
                if (!PrizedAchievList.Contains(protoData.AcheivId))
                {
                    mPrizedAchievList.Add(protoData.AcheivId);
                }

                RaiseOnAchievePrized(protoData.AcheivId);

                if (protoData.AcheivId == ACHEIV_STROY_STARS_30)
                {
                    //标记通过alog收集事件
                    U8SDKInterface.Instance.Ana_UserDefAction("剧情星星", null);
                }
            }
            else
            {
                // Failures leave the claimed list unchanged and raise no event; the callback still
                // receives the reply.
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mPrizeAchievCb != null)
            {
                mPrizeAchievCb(protoData);
                mPrizeAchievCb = null;
            }
        }
        private void RespGetPrizedAchievList(SocketSvc session, string cmdId, SC_Activity_GetPrizedAchievList protoData)
        {
            // Appends the server's list to whatever is already cached; Clear empties the cache so
            // a fresh player starts from nothing.
            foreach (int achieveId in protoData.AcheivIdList)
            {
                mPrizedAchievList.Add(achieveId);
            }
        }
#endregion

#region CDKey
        /// <summary>
        /// One-shot callback for redeeming a code; the reply is forwarded unchanged.
        /// </summary>
        Action<SC_Activity_UseCDKey> mUseCDKeyCb;
        public void ReqUseCDKey(string cdkey, Action<SC_Activity_UseCDKey> cb)
        {
            mUseCDKeyCb = cb;

            CS_Activity_UseCDKey protoData = new CS_Activity_UseCDKey();
            protoData.CDKey = cdkey;
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_UseCDKey, protoData);
        }
        private void RespUseCDKey(SocketSvc session, string cmdId, SC_Activity_UseCDKey protoData)
        {
            // Success needs no local state change here; the callback receives the reply in either
            // case.
            if (Acme.Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
            }

            if (mUseCDKeyCb != null)
            {
                mUseCDKeyCb(protoData);
                mUseCDKeyCb = null;
            }
        }
#endregion

#region 每周限免
        /// <summary>
        /// Character ids currently flagged free this week; kept so the next reply can clear their
        /// flags first.
        /// </summary>
        List<int> mWeekFreeChaIdList = new List<int>();

        /// <summary>
        /// Flags from the previous list are reset before the new list is applied. Characters
        /// dropped from the free rotation therefore lose IsWeekFree. GetOrCreatCharacter creates
        /// entries for ids not yet in the pool; ids with no config row are skipped.
        /// </summary>
        private void RespGetFreeChaIdList(SocketSvc session, string cmdId, SC_Activity_GetFeeChaIdList protoData)
        {
            foreach (int chaId in mWeekFreeChaIdList)
            {
                var cha = Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(chaId);
                if (cha != null) cha.IsWeekFree = false;
            }

            // Replaces the cached ids in place so the list always matches the latest server reply.
            mWeekFreeChaIdList.Clear();
            mWeekFreeChaIdList.AddRange(protoData.ChaIdList);
            foreach (int chaId in mWeekFreeChaIdList)
            {
                var cha = Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(chaId);
                if (cha != null) cha.IsWeekFree = true;
            }
        }
#endregion

#region 新手礼包

        /// <summary>
        /// Seven achievement ids, one per login day; position 0 is day one and position 6 is day
        /// seven.
        /// </summary>
        public readonly List<int> NEWPLAYER_ACHIID = new List<int>()
        {
            CertainAcheivId.上线一天,
            CertainAcheivId.上线二天 ,
            CertainAcheivId.上线三天,
            CertainAcheivId.上线四天,
            CertainAcheivId.上线五天,
            CertainAcheivId.上线六天,
            CertainAcheivId.上线七天
        };


        public bool IsChecinToday_NewPlayer()
        {
            // The login-day count comes from an item count. Counts above 7 report true because the
            // seven-day set is finished; otherwise the matching day's id is checked. Example:
            // count 3 reads position 2, the day-three id.
            int cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainAcheivItemTid.登录天数);
            if (cnt > 7)
            {
                return true;
            }

            int achiId = NEWPLAYER_ACHIID[cnt - 1];

            return PrizedAchievList.Contains(achiId);
        }
#endregion

#region 转盘相关

        /// <summary>
        /// 获取免费转盘次数
        /// </summary>
        /// <returns></returns>
        public int GetMianFeiZhuanPanCnt()
        {
            // Free spins are the privilege item count plus one when the stored time has passed.
            int cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainItemTid.Privilege_每日免费转盘次数);

            // The stored value is parsed as DateTime ticks; long.Parse throws if it is not a plain
            // integer string. Example: item count 2 and a stored time before now give 3.
            DateTime dt = new DateTime(long.Parse(Singleton<MiscSvc>.Instance.GetExtElem(Misc_ExtElemKey.Misc_ElemKey_MianFeiZhuanPan)));

            if (dt < Singleton<TimeSvc>.Instance.Now())
            {
                cnt++;
            }

            return cnt;
        }

        /// <summary>
        /// 当前是否有免费转盘次数
        /// </summary>
        /// <returns></returns>
        public bool IsMianFeiZhuanPan_FromTime()
        {
            // Same stored tick value as GetMianFeiZhuanPanCnt, without the privilege count.
            DateTime dt = new DateTime(long.Parse(Singleton<MiscSvc>.Instance.GetExtElem(Misc_ExtElemKey.Misc_ElemKey_MianFeiZhuanPan)));
            //表明上次转盘在三天前，有免费转盘
            return dt < Singleton<TimeSvc>.Instance.Now();
        }

        public event Action Event_WheelOfFortune;

        /// <summary>
        /// One-shot callback for a spin; Event_WheelOfFortune fires first on success.
        /// </summary>
        Action<SC_Activity_WheelOfFortune> mWheelOfFortuneCb;
        public void ReqWheelOfFortune(Action<SC_Activity_WheelOfFortune> cb)
        {
            mWheelOfFortuneCb = cb;
            CS_Activity_WheelOfFortune protoData = new CS_Activity_WheelOfFortune();
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_WheelOfFortune, protoData);
        }
        private void RespWheelOfFortune(SocketSvc socketSvc, string cmdId, SC_Activity_WheelOfFortune protoData)
        {
            if (Acme.Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                if (Event_WheelOfFortune != null)
                {
                    Event_WheelOfFortune();
                }
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mWheelOfFortuneCb != null)
            {
                mWheelOfFortuneCb(protoData);
                mWheelOfFortuneCb = null;
            }
        }

        /// <summary>
        /// Latest wheel history from the server; each reply replaces it entirely.
        /// </summary>
        public List<Global_Rec_WheelOfFortune> WheelRecData = new List<Global_Rec_WheelOfFortune>();
        Action<SC_Activity_GetHistoryOfWheelOfFortune> mGetHistoryOfWheelOfFortuneCb;
        public void ReqGetHistoryOfWheelOfFortune(Action<SC_Activity_GetHistoryOfWheelOfFortune> cb)
        {
            mGetHistoryOfWheelOfFortuneCb = cb;
            CS_Activity_GetHistoryOfWheelOfFortune protoData = new CS_Activity_GetHistoryOfWheelOfFortune();
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_GetHistoryOfWheelOfFortune, protoData);
        }
        private void RespGetHistoryOfWheelOfFortune(SocketSvc socketSvc, string cmdId, SC_Activity_GetHistoryOfWheelOfFortune protoData)
        {
            // Clearing before AddRange means a reply with no records leaves the history empty.
            WheelRecData.Clear();
            WheelRecData.AddRange(protoData.RecList);

            if (mGetHistoryOfWheelOfFortuneCb != null)
            {
                mGetHistoryOfWheelOfFortuneCb(protoData);
                mGetHistoryOfWheelOfFortuneCb = null;
            }
        }


        #region 国家五步活动
        /// <summary>
        /// Exploration ids passed as TanSuoId in ReqTanSuo and matched against TanSuoData.Id.
        /// </summary>
        public static readonly int JINBI_TANSUO_ID = 1;
        public static readonly int BAOSHI_1_TANSUO_ID = 2;
        public static readonly int BAOSHI_10_TANSUO_ID = 3;
        public static readonly int Lottery_10_TANSUO_ID = 5;
        public static readonly int BAOSHI_1_FRAGMENT_TANSUO_ID = 11;
        public static readonly int BAOSHI_10_FRAGMENT_TANSUO_ID = 12;

        public static readonly int GUOJIA_5STEP_TANSUO_ID = 100;

        /// <summary>
        /// Number of days after account creation that the five-step activity stays open.
        /// </summary>
        public static readonly int GUOJIA_5STEP_DAY_CNT = 8;

        /// <summary>
        /// 获取五步国家活动结束日期
        /// </summary>
        /// <returns></returns>
        public DateTime Get_GUOJIA_5STEP_EndDateTime()
        {
            // Player.CreateTime is read as DateTime ticks. Example: created at midnight on day D,
            // the activity ends at midnight on day D+8.
            DateTime dt = new DateTime(Singleton<PlayerSvc>.Instance.Player.CreateTime).AddDays(GUOJIA_5STEP_DAY_CNT);
            return dt;
        }

        /// <summary>
        /// 活动期间
        /// </summary>
        /// <returns></returns>
        public bool IsValid_GUOJIA_5STEP()
        {
            // Strictly before the end time; at exactly the end the activity counts as over.
            return Singleton<TimeSvc>.Instance.Now() < Get_GUOJIA_5STEP_EndDateTime();
        }
        #endregion

        List<TanSuoData> mTanSuoList = new List<TanSuoData>();

        public List<TanSuoData> TanSuoList
        {
            get
            {
                return mTanSuoList;
            }
        }
        /// <summary>
        /// Linear search by Id; returns null when the server list has no such entry.
        /// </summary>
        public TanSuoData GetTanSuoData(int id)
        {
            TanSuoData retData = null;
            foreach (TanSuoData data in mTanSuoList)
            {
                if (data.Id == id)
                {
                    retData = data;
                    break;
                }
            }
            return retData;
        }

        /// <summary>
        /// 当前的免费探索次数(不再跟每天挂钩)
        /// 
        /// 领取活动的免费探索次数(探索领取的机制也清除？)
        /// </summary>
        /// <returns></returns>
        public int GetMianFeiTanSuoCnt()
        {
            // Free explorations are the privilege item count plus one when the stored tick time in
            // MiscSvc has passed; long.Parse throws on a non-numeric stored value.
            int cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainItemTid.Privilege_每日免费探索次数增加);

            DateTime dt = new DateTime(long.Parse(Singleton<MiscSvc>.Instance.GetExtElem(Misc_ExtElemKey.Misc_ElemKey_MianFeiChouJiang)));

            if (dt < Singleton<TimeSvc>.Instance.Now())
            {
                cnt++;
            }

            return cnt;
        }

        public event Action Event_TanSuo;
        public void ReqGetTanSuoDataList()
        {
            CS_Activity_GetTanSuoDataList protoData = new CS_Activity_GetTanSuoDataList();
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_GetTanSuoDataList, protoData);
        }
        /// <summary>
        /// Replaces the whole list with new TanSuoData objects, so references to old entries stop
        /// being updated.
        /// </summary>
        public void RespTanSuoDataList(SocketSvc session, string cmdId, SC_Activity_GetTanSuoDataList protoData)
        {
            mTanSuoList.Clear();
            foreach (Activity_TanSuoData data in protoData.TanSuoDataList)
            {
                mTanSuoList.Add(new TanSuoData(data));
            }
        }

        /// <summary>
        /// One-shot callback for an exploration; RespTanSuo clears it after calling.
        /// </summary>
        public Action<SC_Activity_TanSuo> mTanSuoCb;
        public void ReqTanSuo(int tansuoId, Action<SC_Activity_TanSuo> cb)
        {
            mTanSuoCb = cb;

            CS_Activity_TanSuo protoData = new CS_Activity_TanSuo()
            {
                TanSuoId = tansuoId,
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_TanSuo, protoData);
        }
        private void RespTanSuo(SocketSvc session, string cmdId, SC_Activity_TanSuo protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // Bumps the local purchase count to mirror the server, then notifies listeners;
                // failures change nothing here and show no toast.
                TanSuoData data = GetTanSuoData(protoData.TanSuoId);
                data.BuyCnt++;

                if (Event_TanSuo != null)
                {
                    Event_TanSuo();
                }
            }

            if (mTanSuoCb != null)
            {
                mTanSuoCb(protoData);
                mTanSuoCb = null;
            }
        }
        #endregion

        #region Grid9
        public void InitGrid9Quest()
        {
            // Rebuilds the page cache from the current GRID9 quests each time, in QuestPool's
            // order.
            mGrid9PageList.Clear();

            IEnumerable<QuestEntity> qes = this.QuestPool.GetQuestLists("GRID9", null);
            // Page count rounds up. Example: 20 GRID9 quests give 2 pages and 25 give 3. Each page
            // then reads up to GRID9_PERPAGE_QEUSTCNT quests by position; the last may hold fewer.
            int qesCnt = qes.Count();
            int totalPages = (int)Math.Ceiling(1.0 * qesCnt / GRID9_PERPAGE_QEUSTCNT);
            for (int pageIdx = 0; pageIdx < totalPages; pageIdx++)
            {
                List<QuestEntity> onePageQuestList = new List<QuestEntity>();
                for (int i = 0; i < ActivitySvc.GRID9_PERPAGE_QEUSTCNT && pageIdx * ActivitySvc.GRID9_PERPAGE_QEUSTCNT + i < qesCnt; i++)
                {
                    onePageQuestList.Add(qes.ElementAt(pageIdx * ActivitySvc.GRID9_PERPAGE_QEUSTCNT + i));
                }
                mGrid9PageList.Add(onePageQuestList);
            }
        }

        public bool IsGrid9CanReceiveQuest()
        {
            bool retB = false;

            // Walks quests in order, stopping at the end of the first page whose last quest is
            // still open, so only unlocked pages are considered. Example: if quest 10 is closed
            // the walk continues into quests 11 to 20; if it is open the walk ends after quest 10.
            IEnumerable<QuestEntity> qes = this.QuestPool.GetQuestLists("GRID9", null);
            int cnt = 1;
            foreach (QuestEntity qe in qes)
            {
                // Any submittable quest that is not yet closed makes the result true.
                if (qe.CanSubmit() && !qe.IsClosed)
                {
                    retB = true;
                    break;
                }

                if (cnt % GRID9_PERPAGE_QEUSTCNT == 0 && !qe.IsClosed)
                {
                    break;
                }
                cnt++;
            }

            return retB;
        }

        public bool IsAllGrid9QuestFinished()
        {
            bool retB = true;

            // True when every GRID9 quest is closed, including when there are none.
            IEnumerable<QuestEntity> qes = this.QuestPool.GetQuestLists("GRID9", null);
            foreach (QuestEntity qe in qes)
            {
                if (!qe.IsClosed)
                {
                    retB = false;
                    break;
                }
            }

            return retB;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns>List中的IEnumerable个数代表有几页</returns>
        public List<IEnumerable<QuestEntity>> mGrid9PageList = new List<IEnumerable<QuestEntity>>();
        /// <summary>
        /// Calls InitGrid9Quest first, so the returned list reflects the quest pool at call time.
        /// </summary>
        public List<IEnumerable<QuestEntity>> GetGrid9PageList()
        {
            this.InitGrid9Quest();
            return mGrid9PageList;
        }

        /// <summary>
        /// Reads the cached pages, so GetGrid9PageList or InitGrid9Quest must have run. Page 0 is
        /// always open; a later page is open when the previous page's last quest is closed.
        /// </summary>
        public bool IsGrid9PageOpend(int idx)
        {
            bool retB = false;
            if (idx == 0)
            {
                retB = true;
            }
            else if (idx >= mGrid9PageList.Count)
            {
                retB = false;
            }
            else
            {
                // idx is below the page count here, so page idx-1 is not the last page and holds
                // exactly GRID9_PERPAGE_QEUSTCNT quests. Example: idx 2 checks element 9 of page
                // 1.
                if (mGrid9PageList[idx-1].ElementAt(GRID9_PERPAGE_QEUSTCNT - 1).IsClosed)
                {
                    retB = true;
                }
            }
            return retB;
        }

        public int GetGrid9PageCnt()
        {
            // Starts at 1 so the first page is always counted, including when no pages are cached.
            int retPageCnt = 1;
            for (int i = 1; i < mGrid9PageList.Count; i++)
            {
                // Each later page adds one when the page before it ends with a closed quest.
                // Example: page 0 ends closed and page 1 ends open gives 2 for three pages.
                if (mGrid9PageList[i - 1].ElementAt(GRID9_PERPAGE_QEUSTCNT - 1).IsClosed)
                {
                    retPageCnt++;
                }
            }
            return retPageCnt;
        }

        /// <summary>
        /// Quests per GRID9 page; InitGrid9Quest splits by it and the open checks read element
        /// GRID9_PERPAGE_QEUSTCNT - 1 of a page.
        /// </summary>
        public static readonly int GRID9_PERPAGE_QEUSTCNT = 10;
        #endregion

#region 限时活动
        #region 新年活动相关
        private void Init_TimeLimit()
        {
            // Registered from Init so the time-limited check-in reply reaches
            // RespCheckin_NianShou.
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Activity_Checkin_NianShou>(Protoes.CMD_Activity.CMD_SC_Activity_Checkin_NianShou, RespCheckin_NianShou));
        }

        private void Clear_TimeLimit()
        {

        }
        #endregion


#region 新年活动-黑化魔王

        /// <summary>
        /// 根据是否在活动期间，展示指定番剧
        /// ->按魔王原风格展示
        /// </summary>
        /// <param name="deskModel"></param>
        public void Dress_黑化魔王(DeskModel deskModel, SeaterModel seater, ChaFbx cha)
        {
            // Does nothing outside the activity window, so the normal outfit stays.
            if (!IsDuring_黑化的魔王())
            {
                return;
            }

            // Only seat 4 at a desk in the MoWang lobby pattern gets the three part items below,
            // applied in one ChangeSmrs call.
            if (deskModel.LobbyPattern() == Lobby_LobbyPattern.MoWang && seater.SeatId == 4)
            {
                List<PartSmrItemInfo> partSmrItemInfoList;
                partSmrItemInfoList = new List<PartSmrItemInfo>();
                partSmrItemInfoList.Add(Server.Common.Singleton<ItemCfgCollection>.Instance.GetItemInfo<PartSmrItemInfo>(218104210));
                partSmrItemInfoList.Add(Server.Common.Singleton<ItemCfgCollection>.Instance.GetItemInfo<PartSmrItemInfo>(218104211));
                partSmrItemInfoList.Add(Server.Common.Singleton<ItemCfgCollection>.Instance.GetItemInfo<PartSmrItemInfo>(218104212));

                cha.ChangeSmrs(partSmrItemInfoList);
            }
        }
        #endregion

        #region 限时活动-名称

        /// <summary>
        /// Names used to look up TimeLimitActivityCfgCollection rows for IsDuring, IsExpired and
        /// GetInfoByName.
        /// </summary>
        public const string TimeLimitActivKey_DarkMoWang = "黑化的魔王";

        public const string TimeLimitActivKey_WorldBoss = "世界BOSS";

        public const string TimeLimitActivKey_Quest = "年兽任务";

        public const string TimeLimitActivKey_Shop = "年兽鳞片兑换商店";

        public const string TimeLimitActivKey_Checkin = "年兽签到";

        public const string TimeLimitActivKey_DoubleCoin = "双倍金币活动";

        public const string TimeLimitActivKey_TianJiTower = "天玑塔";

        public const string TimeLimitActivKey_DoubleExp = "双倍经验活动";
        #endregion
        #endregion



        #region 活动-任务
        
        public bool IsDuring_活动任务()
        {
            // True while the current time falls within the configured window for the quest
            // activity.
            return Server.Common.Singleton<TimeLimitActivityCfgCollection>.Instance.IsDuring(TimeLimitActivKey_Quest, Server.Common.Singleton<TimeSvc>.Instance.Now());
        }

        public string GetTimeLimit_QuestTag()
        {
            // Fixed quest tag for the time-limited quest list, usable with ReqGetQuests.
            return "NIANSHOU";
        }

        public int GetTimeLimit_ShopMoneyTid()
        {
            TimeLimitActivityInfo info = Server.Common.Singleton<TimeLimitActivityCfgCollection>.Instance.GetInfoByName(ActivitySvc.TimeLimitActivKey_Shop);
            // MoneyItem is read as a hexadecimal string, defaulting to "0" when absent. Example:
            // "1A" gives 26 and the default gives 0.
            string moneyItem = Server.Common.Extend.JObjectExtend.GetValue<string>(info.Para, "MoneyItem", "0");
            int shopMoneyTid = Convert.ToInt32(moneyItem, 16);

            return shopMoneyTid;
        }
        #endregion


        #region 活动-歼灭黑化魔王

        public bool IsDuring_黑化的魔王()
        {
            return Server.Common.Singleton<TimeLimitActivityCfgCollection>.Instance.IsDuring(TimeLimitActivKey_DarkMoWang, Server.Common.Singleton<TimeSvc>.Instance.Now());
        }

        #endregion
        #region 签到

        /// <summary>
        /// Item whose count records how many time-limited check-ins are done; CanCheckin_TimeLimit
        /// compares it to the config row count.
        /// </summary>
        public int GetTimeLimit_CheckinTid()
        {
            return CertainItemTid.Checkin_NianShou;
        }

        public EPageId GetTimeLimit_CheckinPageId()
        {
            TimeLimitActivityInfo info = Server.Common.Singleton<TimeLimitActivityCfgCollection>.Instance.GetInfoByName(ActivitySvc.TimeLimitActivKey_Checkin);
            // PageId is parsed by enum name, defaulting to "None"; Enum.Parse throws
            // ArgumentException for a name that is not an EPageId member.
            string pageId = Server.Common.Extend.JObjectExtend.GetValue<string>(info.Para, "PageId", "None");
            EPageId retPageId = (EPageId)System.Enum.Parse(typeof(EPageId), pageId);

            return retPageId;
        }

        /// <summary>
        /// 签到是否可用：
        /// 1，跟正常的签到类似，需要判定今天是否已签
        /// 2，活动期间
        /// </summary>
        /// <returns></returns>
        public bool CanCheckin_TimeLimit()
        {
            // Checks run in order: already checked in today, all days done, inside the window,
            // then a make-up case after expiry.
            if (Server.Common.Singleton<HelpSvc>.Instance.IsToday(Server.Common.Singleton<PlayerSvc>.Instance.CheckinTimestamp_NianShou))
            {
                return false;
            }

            //目前仅保留已完成签到次数，因为也可以用于判定是否已签到完毕…………
            //是否签到完毕
            int cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(GetTimeLimit_CheckinTid());
            //超过次数限制
            if (cnt >= Server.Common.Singleton<Checkin_NianShouCfgCollection>.Instance.GetCfgMap().Count)
            {
                return false;
            }

            //活动期间
            if (Server.Common.Singleton<TimeLimitActivityCfgCollection>.Instance.IsDuring(TimeLimitActivKey_Checkin, Server.Common.Singleton<TimeSvc>.Instance.Now()))
            {
                return true;
            }
            //过了活动结束时间，但是设定了补签(比如领取领取了某些物品[走完了所有流程，签到补满了])
            if (cnt > 0 && Server.Common.Singleton<TimeLimitActivityCfgCollection>.Instance.IsExpired(TimeLimitActivKey_Checkin, Server.Common.Singleton<TimeSvc>.Instance.Now()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// One-shot callback for the time-limited check-in, overwritten by a newer request and
        /// cleared after use.
        /// </summary>
        Action<SC_Activity_Checkin_NianShou> mCheckin_NianShouCb;
        public void ReqCheckin_NianShou(Action<SC_Activity_Checkin_NianShou> cb)
        {
            mCheckin_NianShouCb = cb;

            CS_Activity_Checkin_NianShou protoData = new CS_Activity_Checkin_NianShou();
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Activity.CMD_CS_Activity_Checkin_NianShou, protoData);
        }
        private void RespCheckin_NianShou(SocketSvc socketSvc, string cmdId, SC_Activity_Checkin_NianShou protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // Storing the timestamp only on success makes CanCheckin_TimeLimit return false
                // for the rest of the day.
                Singleton<PlayerSvc>.Instance.CheckinTimestamp_NianShou = protoData.CheckinTimestamp_NianShou;
            }

            if (mCheckin_NianShouCb != null)
            {
                mCheckin_NianShouCb(protoData);
                mCheckin_NianShouCb = null;
            }
        }
        #endregion

        /// <summary>
        /// Pairs a config row with a flag so GetAchievesByTag places each achievement in at most
        /// one of its three passes.
        /// </summary>
        class AcheivInfoBindBool
        {
            public AcheivInfoBindBool(AcheivInfo acheivInfo, bool isUsed)
            {
                AcheivInfo = acheivInfo;
                IsUsed = isUsed;
            }

            public AcheivInfo AcheivInfo { get; set; }

            public bool IsUsed { get; set; }
        }
    }
    #endregion
}
