/*
 * Caches server leaderboards by rank type, built from several reply segments, and holds the
 * rewards from a rank-level upgrade message. ReqGetRankList keeps one pending callback and sends
 * the request. RespGetRankList adds each segment to the entry for its type; on the last segment it
 * numbers the entries and passes the list to that callback.
 */
using Acme.Client.Net;
using Acme.Protoes;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using Acme.Server.Common;

namespace Acme.Client.Svc
{
    class RankSvc : Singleton<RankSvc>
    {
        #region Field
        
        private Dictionary<string, RankSvc . RankList> mRankListDic = new Dictionary<string, RankSvc .RankList>();
        private List<TC> mRankUpRewards = new List<TC>();
#endregion Field

        private Action<RankSvc .RankList> mGetRankListCb;
        public RankSvc()
        {

        }

        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Rank_GetRankList>(CMD_Rank.CMD_SC_Rank_GetRankList, RespGetRankList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Rank_UpgradeDuanWeiLevel >(CMD_Rank.CMD_SC_Rank_UpgradeDuanWeiLevel , RespUpgradeDuanWeiLevel ));
        }

        public void Clear()
        {
            mRankListDic.Clear();
            mRankUpRewards.Clear();
        }

        #region Property
        /// <summary>
        /// Rewards are handed out once: a copy is returned and the store is cleared, so a second
        /// read before the next upgrade message gives an empty list.
        /// </summary>
        public List<TC> RankUpRewards
        {
            get
            {
                List<TC> rewardTcList = new List<TC>();
                rewardTcList.AddRange(mRankUpRewards);
                mRankUpRewards.Clear();
                return rewardTcList;
            }
        }
        #endregion Property
        #region Method

        public void ReqGetRankList(string  type, Action<RankList> cb)
        {//每个排行榜(单个类型)获取后都记录下来
            // Only one callback is held, so a request sent before the previous reply finishes
            // replaces it.
            mGetRankListCb = cb;
            CS_Rank_GetRankList protoData = new CS_Rank_GetRankList
            {
                RankType = type,
            };
            NetSvc . SocketSvcInstance . SendProtoData ( CMD_Rank.CMD_CS_Rank_GetRankList , protoData);
        }


        private void RespGetRankList(SocketSvc session, string cmdId, SC_Rank_GetRankList protoData)
        {
            if (protoData.CurSeg == 1)
            {
                // Segment 1 creates or replaces the entry, so a refetch starts empty; later
                // segments expect the entry to already exist.
                mRankListDic[protoData.RankType] = new RankList(protoData.RankType);
            }
            RankList rl = mRankListDic[protoData.RankType];
            // Each segment is sorted by Val descending on its own and then appended after the
            // earlier segments.
            rl.Eles.AddRange(protoData.RankElemList.OrderByDescending(x => x.Val));

            if (protoData.CurSeg == protoData.MaxSeg && mGetRankListCb != null)//完整取得
            {
                for (int i = 0; i < rl . Eles . Count; i++)
                {
                    // Ranks follow list position: 3 entries from segment 1 and 2 from segment 2
                    // get ranks 1 to 5. This runs only while a callback is pending.
                    rl . Eles[i].Ranking = i + 1;
                }
                rl . NextRefreshTime = protoData . NextRefreshTime;

                var cb = mGetRankListCb;
                mGetRankListCb = null;
                cb(rl);
            }
        }
        #endregion Method


        internal class RankList
        {
            public string Type { get; private set; }
            public long NextRefreshTime;
            public List<RankElem> Eles=new List<RankElem>();


            public RankList(string type)
			{
                Type = type;
            }
        }


        private void RespUpgradeDuanWeiLevel(SocketSvc session, string cmdId, SC_Rank_UpgradeDuanWeiLevel protoData)
        {
            mRankUpRewards.Clear();
            mRankUpRewards.AddRange(protoData.TCList);
        }
    }
}
