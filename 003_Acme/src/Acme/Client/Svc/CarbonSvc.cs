/*
 * Keeps the client's view of stage progress and exchanges stage commands with the server. Init
 * registers one reply handler per command. Each Req method stores a single callback slot and sends
 * a request, and the matching handler updates the stage pool or the last-passed map where needed,
 * empties the slot and invokes the callback. Only the latest pending call per command therefore
 * gets an answer. Tower helpers read the config stage list together with the pool, and the
 * time-window checks reparse a JSON config value on every call.
 */
using Acme.Client.Net;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System;
using System.Collections.Generic;
using Acme.Configs.Rich;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Acme.Client.Svc
{
    /// <summary>
    /// 副本
    /// </summary>
    class CarbonSvc : Singleton<CarbonSvc>
    {
        public static readonly int GUIDE_CARBON_ID_1 = 1001;
        public static readonly int GUIDE_CARBON_ID_2 = 1002;
        public static readonly int GUIDE_CARBON_ID_3 = 1003;


        public static readonly int CaoCaoAtLastCarbonId = 1046;
        public static readonly int FirstCarbonId = 1001;
        public static readonly int PRACTICE_LAST_CARBON_ID = 4013;
        public static readonly int CAOCAO_SESSION_ID = 1000;
        public static readonly int LIUBEI_SESSION_ID = 2000;
        public static readonly int SUNQUAN_SESSION_ID = 3000;
        public static readonly int PRACTICE_SESSION_ID = 4000;
        public static readonly int MOWANG_SESSION_ID = 5000;
        /// <summary>
        /// TOWER_SESSION_ID selects the tower stages from config in the tower helpers below;
        /// PRACTICE_LAST_CARBON_ID triggers an analytics event in RespGetCarbon.
        /// </summary>
        public static readonly int TOWER_SESSION_ID = 6000;
        public static readonly int ACTIVITY_SESSION_ID = 7000;

        public static readonly List<int> STORY_SESSION_IDs = new List<int>() { CAOCAO_SESSION_ID, LIUBEI_SESSION_ID, SUNQUAN_SESSION_ID };

        CarbonPool mCarbonPool = new CarbonPool();
        /// <summary>
        /// Maps a session id to the stage most recently reported as passed in it, which is the last
        /// one seen rather than the highest.
        /// </summary>
        public Dictionary<int ,int> LastPassedCarbonDic = new Dictionary<int, int>();

        /// <summary>
        /// Filled in step with mMoWangDateTimeStrList, so index i in both lists refers to the same
        /// configured window.
        /// </summary>
        public List<DateTimePair> mMoWangDateTimeList = new List<DateTimePair>();
        public List<DateTimeStrPair> mMoWangDateTimeStrList = new List<DateTimeStrPair>();

        /// <summary>
        /// Parsed begin and end of one configured window, compared at minute resolution below.
        /// </summary>
        public class DateTimePair
        {
            public DateTime BeginDateTime { get; set; }

            public DateTime EndDateTime { get; set; }
        }

        /// <summary>
        /// Raw config text of the same window, kept as written.
        /// </summary>
        public class DateTimeStrPair
        {
            public string BeginStr { get; set; }
            public string EndStr { get; set; }
        }

        #region protocol cmd

        /// <summary>
        /// One slot per command: a second request before the reply replaces the first callback,
        /// which then never runs.
        /// </summary>
        Action<SC_Carbon_GetCarbonList> mGetCarbonListCb;
        Action<SC_Carbon_GetCarbon> mGetCarbonCb;
        Action<SC_Carbon_Challenge> mChallengeCb;
        Action<SC_Carbon_ChallengeMoWang> mChallengeMoWang;
        Action<SC_Carbon_ChallengeNianShou> mChallengeNianShou;
        Action<SC_Carbon_SaoDangMoWang> mSaoDangMoWang;
        Action<SC_Carbon_ChallengeTianJiTa> mChallengeTianJiTowerCb = null;
        Action<SC_Carbon_PickupAwardsOfTianJiTa> mPickupAwardsOfTianJiTaCb = null;

        public CarbonSvc()
        {
           
        }

        /// <summary>
        /// Must run before any request so that replies reach these handlers; NewCarbons has no
        /// matching Req method here and is handled as a server push.
        /// </summary>
        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Carbon_GetCarbonList>(
                        CMD_Carbon.CMD_SC_Carbon_GetCarbonList, RespGetCarbonList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Carbon_GetCarbon>(
                        CMD_Carbon.CMD_SC_Carbon_GetCarbon, RespGetCarbon));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Carbon_Challenge>(
                        CMD_Carbon.CMD_SC_Carbon_Challenge, RespChallenge));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Carbon_NewCarbons>(
                        CMD_Carbon.CMD_SC_Carbon_NewCarbons, RespNewCarbons));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Carbon_ChallengeMoWang>(
                       CMD_Carbon.CMD_SC_Carbon_ChallengeMoWang, RespChallengeMoWang));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Carbon_SaoDangMoWang>(
                       CMD_Carbon.CMD_SC_Carbon_SaoDangMoWang, RespSaoDangMoWang));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Carbon_ChallengeNianShou>(
                        CMD_Carbon.CMD_SC_Carbon_ChallengeNianShou, RespChallengeNianShou));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Carbon_ChallengeTianJiTa>(
                            CMD_Carbon.CMD_SC_Carbon_ChallengeTianJiTa, RespChallengeTianJiTower));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Carbon_PickupAwardsOfTianJiTa>(
                            CMD_Carbon.CMD_SC_Carbon_PickupAwardsOfTianJiTa, RespPickupAwardsOfTianJiTa));
        }


        /// <summary>
        /// Resets progress only; pending callbacks and cached MoWang windows are left as they are.
        /// </summary>
        public void Clear()
        {
            mCarbonPool.Clear();
            LastPassedCarbonDic.Clear();
        }


        public CarbonPool CarbonPool
        {
            get { return mCarbonPool; }
        }

        /// <summary>
        /// 更新完成的最后一关
        /// </summary>
        /// <param name="carbonData"></param>
        public void UpdateLastPassedCarbon(Carbon_CarbonData carbonData)
        {
            // Only passed stages move the marker. For example, reporting stage A passed and then
            // stage B passed in the same session leaves B, even if B comes earlier in config.
            if (carbonData.Status != Carbon_CarbonStatus.CarbonStatus_Passed)
                return;

            // The session key comes from the stage's config row, not from the reply.
            var carbonCfg = CarbonCfgCollection.Instance.GetCfgRow(carbonData.CarbonId);
            if (LastPassedCarbonDic.ContainsKey(carbonCfg.CarbonSession))
            {
                LastPassedCarbonDic[carbonCfg.CarbonSession] = carbonData.CarbonId;
            }
            else
            {
                LastPassedCarbonDic.Add(carbonCfg.CarbonSession, carbonData.CarbonId);
            }
        }

        /// <summary>
        /// 获得最后一关的进度
        /// </summary>
        /// <param name="sessionId"></param>
        /// <returns></returns>
        public int GetLastPassedCarbon(int sessionId)
        {
            // Returns 0 when no passed stage is recorded for the session.
            int carbonId = 0;
            if (LastPassedCarbonDic.ContainsKey(sessionId))
            {
                carbonId = LastPassedCarbonDic[sessionId];
            }

            return carbonId;
        }

        public void RemoveLastPassedCarbon(int sessionId)
        {
            if (LastPassedCarbonDic.ContainsKey(sessionId))
            {
                LastPassedCarbonDic.Remove(sessionId);
            }
        }

        void InitMoWangTimeStamp()
        {
            mMoWangDateTimeList.Clear();
            mMoWangDateTimeStrList.Clear();

            // The config value is a JSON array read as consecutive begin/end pairs: entries 0 and
            // 1 form the first window, entries 2 and 3 the second, and so on.
            var jsonData = GlobalCfgCollection.Instance.GetInfoByKey("MoWang_Open_Close_TimeStamp").GetVal<String>();
            JArray dts = JsonConvert.DeserializeObject<JArray>(jsonData);
            for (int i = 0; i < dts.Count; i++)
            {
                // Even indexes start a pair and the next index is used as its end, so the array is
                // expected to have an even length.
                if (i % 2 == 0)
                {
                    DateTimePair p = new DateTimePair();
                    p.BeginDateTime = Convert.ToDateTime(dts[i]);
                    p.EndDateTime = Convert.ToDateTime(dts[i + 1]);
                    mMoWangDateTimeList.Add(p);

                    DateTimeStrPair strPair = new DateTimeStrPair();
                    strPair.BeginStr = Convert.ToString(dts[i]);
                    strPair.EndStr = Convert.ToString(dts[i + 1]);
                    mMoWangDateTimeStrList.Add(strPair);
                }              
            }
        }

        public DateTimeStrPair GetNearestNextMoWangTimeStr()
        {
            InitMoWangTimeStamp();

            DateTime now = TimeSvc.Instance.Now();
            // Only hour and minute are kept; text such as "9:5" parses back as 09:05 on today's
            // date, dropping seconds.
            string DateStr = string.Format("{0}:{1}", now.Hour, now.Minute);
            DateTime compareNow = Convert.ToDateTime(DateStr);
            int curIdx = 0;
            // Looks for a window that has already ended while the following one, wrapping to the
            // first after the last, has not. With ends of 12:00 and 20:00 and now at 15:30, window
            // 0 has ended and window 1 has not, so index 1 is chosen. At 21:00 no pair matches and
            // the default index 0 stays.
            for (int i = 0; i < mMoWangDateTimeList.Count; ++i)
            {
                DateTime CurEndDateTime = mMoWangDateTimeList[i].EndDateTime;
                int NextIdx = i + 1;
                if (i == mMoWangDateTimeList.Count - 1)
                {
                    NextIdx = 0;
                }

                if (DateTime.Compare(CurEndDateTime, compareNow) < 0 && DateTime.Compare(mMoWangDateTimeList[NextIdx].EndDateTime, compareNow) > 0)
                {
                    curIdx = NextIdx;
                    break;
                }
            }

            // Relies on both lists having the same order and length from InitMoWangTimeStamp.
            return mMoWangDateTimeStrList[curIdx];
        }

        public bool IsEnterMoWang()
        {
            // Development mode skips the schedule entirely.
            if (AppEnv.Instance.开发模式)
                return true;

            InitMoWangTimeStamp();

            bool isEnable = false;

            DateTime now = TimeSvc.Instance.Now();
            string DateStr = string.Format("{0}:{1}", now.Hour, now.Minute);
            DateTime compareNow = Convert.ToDateTime(DateStr);

            // Begin is inclusive and end exclusive: in a 12:00 to 13:00 window, 12:00 counts as
            // open and 13:00 as closed.
            foreach (var p in mMoWangDateTimeList)
            {
                if (DateTime.Compare(p.BeginDateTime, compareNow) <= 0 && DateTime.Compare(p.EndDateTime, compareNow) > 0)
                {
                    isEnable = true;
                    break;
                }
            }

            return isEnable;
        }

        public void ReqGetCarbonData(Action<SC_Carbon_GetCarbonList> cb)
        {
            mGetCarbonListCb = cb;
            var send = new CS_Carbon_GetCarbonList();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Carbon.CMD_CS_Carbon_GetCarbonList, send);
        }
        void RespGetCarbonList(SocketSvc socketSvc, string cmdId, SC_Carbon_GetCarbonList protoData)
        {
            // The pool is rebuilt before the callback so the callback sees fresh data; this also
            // runs when no callback is pending.
            mCarbonPool.Deserialize(protoData);

            if (mGetCarbonListCb != null)
            {
                // The slot is cleared before the call so a callback that sends the same request
                // again keeps its new callback; every handler below repeats this pattern.
                var tempGetCarbonListCb = mGetCarbonListCb;
                mGetCarbonListCb = null;
                tempGetCarbonListCb(protoData);
            }
        }

        public void ReqGetCarbon(int carbonId, Action<SC_Carbon_GetCarbon> cb)
        {
            mGetCarbonCb = cb;
            var cs = new CS_Carbon_GetCarbon() { CarbonId = carbonId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Carbon.CMD_CS_Carbon_GetCarbon, cs);
        }
        void RespGetCarbon(SocketSvc socketSvc, string cmdId, SC_Carbon_GetCarbon protoData)
        {
            // On failure the pool is left untouched, but the callback still receives the reply
            // with its error code.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                mCarbonPool.UpdateCarbon(protoData.CarbonData);
                UpdateLastPassedCarbon(protoData.CarbonData);

                // An analytics event fires when the practice session's final stage comes back as
                // passed.
                if(protoData.CarbonData.CarbonId == PRACTICE_LAST_CARBON_ID && protoData.CarbonData.Status == Carbon_CarbonStatus.CarbonStatus_Passed)
                {
                    U8SDKInterface.Instance.Ana_UserDefAction("完成特训", null);
                }
            }

            if (mGetCarbonCb != null)
            {
                var tempGetCb = mGetCarbonCb;
                mGetCarbonCb = null;
                tempGetCb(protoData);
            }

             
        }
        void RespNewCarbons(SocketSvc socketSvc, string cmdId, SC_Carbon_NewCarbons protoData)
        {
            // Pushed stages merge into the pool without updating LastPassedCarbonDic.
            foreach (var carbonData in protoData.CarbonDataList)
            {
                mCarbonPool.UpdateCarbon(carbonData);
            }
        }

        public void ReqChallenge(int carbonId, int chaId, Action<SC_Carbon_Challenge> cb)
        {
            mChallengeCb = cb;
            var cs = new CS_Carbon_Challenge() { CarbonId = carbonId, ChaId = chaId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Carbon.CMD_CS_Carbon_Challenge, cs);
        }
        void RespChallenge(SocketSvc socketSvc, string cmdId, SC_Carbon_Challenge protoData)
        {
            if (mChallengeCb != null)
            {
                var tempChaCb = mChallengeCb;
                mChallengeCb = null;
                tempChaCb(protoData);

                // The analytics start mark is sent only when a callback was pending and the reply
                // succeeded, and only after the callback returns.
                if (ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    //Umerg - 标记副本开始
                    U8SDKInterface.Instance.Ana_StartLevel(protoData.CarbonId.ToString());
                }
            }
        }

        public void ReqChallengeMoWang(int carbonId, int chaId, string pwd, Action<SC_Carbon_ChallengeMoWang> cb)
        {
            mChallengeMoWang = cb;
            var cs = new CS_Carbon_ChallengeMoWang() { CarbonId = carbonId, ChaId = chaId, Pwd = pwd };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Carbon.CMD_CS_Carbon_ChallengeMoWang, cs);
        }
        public void RespChallengeMoWang(SocketSvc socketSvc, string cmdId, SC_Carbon_ChallengeMoWang protoData)
        {
            // Same pattern as RespChallenge: callback first, then the start mark on success.
            if (mChallengeMoWang != null)
            {
                var tempChaCb = mChallengeMoWang;
                mChallengeMoWang = null;
                tempChaCb(protoData);

                if (ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    //Umerg - 标记副本开始
                    U8SDKInterface.Instance.Ana_StartLevel(protoData.CarbonId.ToString());
                }
            }
        }

        public void ReqChallengeNianShou(int carbonId, int chaId, string pwd, Action<SC_Carbon_ChallengeNianShou> cb)
        {
            mChallengeNianShou = cb;
            var cs = new CS_Carbon_ChallengeNianShou() { CarbonId = carbonId, ChaId = chaId, Pwd = pwd };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Carbon.CMD_CS_Carbon_ChallengeNianShou, cs);
        }
        public void RespChallengeNianShou(SocketSvc socketSvc, string cmdId, SC_Carbon_ChallengeNianShou protoData)
        {
            // No toast or analytics here; the callback alone must inspect the error code.
            if (mChallengeNianShou != null)
            {
                var tempChaCb = mChallengeNianShou;
                mChallengeNianShou = null;
                tempChaCb(protoData);               
            }
        }

        public void ReqSaoDangMoWang(int carbonId, Action<SC_Carbon_SaoDangMoWang> cb)
        {
            mSaoDangMoWang = cb;
            var cs = new CS_Carbon_SaoDangMoWang() { CarbonId = carbonId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Carbon.CMD_CS_Carbon_SaoDangMoWang, cs);
        }

        public void RespSaoDangMoWang(SocketSvc socketSvc, string cmdId, SC_Carbon_SaoDangMoWang protoData)
        {
            // The toast is shown before the callback, which still receives the failed reply.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            if (mSaoDangMoWang != null)
            {
                var tempChaCb = mSaoDangMoWang;
                mSaoDangMoWang = null;
                tempChaCb(protoData);             
            }
        }

        /// <summary>
        /// 当前爬塔开启的关卡ID
        /// </summary>
        /// <returns></returns>
        public int GetTowerCurChallengeCarbonId()
        {
            // Walks the tower stages in config order. A stage missing from the pool, or one that
            // is unlocked, ends the walk, while any other stage just moves the result forward.
            // With stages 1 and 2 passed and stage 3 unlocked, the result is 3; if every stage is
            // in the pool and none is unlocked, the last one is returned; an empty tower gives 0.
            int curCarbonId = 0;
            var curTowerChallengeCarbons = CarbonCfgCollection.Instance.GetCarbonList(TOWER_SESSION_ID);
            foreach (var c in curTowerChallengeCarbons)
            {
                var ce = mCarbonPool.GetCarbon(c.CarbonId);
                if (ce != null)
                {                 
                    curCarbonId = c.CarbonId;
                    if (ce.Status == Carbon_CarbonStatus.CarbonStatus_Unlocked)
                        break;                            
                    
                }
                else
                {
                    curCarbonId = c.CarbonId;
                    break;
                }
            }

            return curCarbonId;
        }

        /// <summary>
        /// 有当前可领取的爬塔关卡宝箱
        /// </summary>
        /// <returns></returns>
        public int GetTowerCanReceiveCarbonId()
        {
            // Returns the first tower stage in config order that is passed with its award not yet
            // picked up, or 0 when there is none.
            int curCarbonId = 0;
            var curTowerChallengeCarbons = CarbonCfgCollection.Instance.GetCarbonList(TOWER_SESSION_ID);
            foreach (var c in curTowerChallengeCarbons)
            {
                var ce = mCarbonPool.GetCarbon(c.CarbonId);
                if(ce != null && ce.Status == Carbon_CarbonStatus.CarbonStatus_Passed && !ce.IsTianJiTaAwardPicked)
                {
                    curCarbonId = c.CarbonId;
                    break;
                }
            }

            return curCarbonId;
        }

        public int GetTowerFloorIdxByCarbonId(int carbonId)
        {
            // Zero-based position in config order; an id not found in the tower returns the
            // tower's stage count, for example 5 for a five-stage tower.
            int curCarbonIdx = 0;
            var curTowerChallengeCarbons = CarbonCfgCollection.Instance.GetCarbonList(TOWER_SESSION_ID);
            foreach (var c in curTowerChallengeCarbons)
            {
                if (c.CarbonId == carbonId)
                             break;

                curCarbonIdx++;
            }

            return curCarbonIdx;
        }

        public int GetTowerMaxCnt()
        {
            var curTowerChallengeCarbons = CarbonCfgCollection.Instance.GetCarbonList(TOWER_SESSION_ID);
            return curTowerChallengeCarbons.Count;
        }

        public void ReqChallengeTianJiTower(int carbonId, Action<SC_Carbon_ChallengeTianJiTa> cb)
        {
            mChallengeTianJiTowerCb = cb;
            var cs = new CS_Carbon_ChallengeTianJiTa() { CarbonId = carbonId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Carbon.CMD_CS_Carbon_ChallengeTianJiTa, cs);
        }
        /// <summary>
        /// No pool update happens on this reply; the callback receives it as it is.
        /// </summary>
        public void RespChallengeTianJiTower(SocketSvc socketSvc, string cmdId, SC_Carbon_ChallengeTianJiTa protoData)
        {
            if (mChallengeTianJiTowerCb != null)
            {
                var tempChaCb = mChallengeTianJiTowerCb;
                mChallengeTianJiTowerCb = null;
                tempChaCb(protoData);
            }
        }

        public void ReqPickupAwardsOfTianJiTa(int carbonId, Action<SC_Carbon_PickupAwardsOfTianJiTa> cb)
        {
            mPickupAwardsOfTianJiTaCb = cb;
            var cs = new CS_Carbon_PickupAwardsOfTianJiTa() { CarbonId = carbonId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Carbon.CMD_CS_Carbon_PickupAwardsOfTianJiTa, cs);
        }
        /// <summary>
        /// No pool update happens here either, so the picked flag that GetTowerCanReceiveCarbonId
        /// reads changes only once the pool itself is updated.
        /// </summary>
        public void RespPickupAwardsOfTianJiTa(SocketSvc socketSvc, string cmdId, SC_Carbon_PickupAwardsOfTianJiTa protoData)
        {
            if (mPickupAwardsOfTianJiTaCb != null)
            {
                var tempChaCb = mPickupAwardsOfTianJiTaCb;
                mPickupAwardsOfTianJiTaCb = null;
                tempChaCb(protoData);
            }
        }
        #endregion
    }
}
