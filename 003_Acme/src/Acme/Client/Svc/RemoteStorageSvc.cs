/*
 * Keeps a client-side copy of the per-player key/value strings stored on the server, along with
 * the key names and key templates the game uses for them. ReqGetList replaces the whole cache from
 * the server, while ReqGetElem and ReqSvaeElem fetch or save one key; their responses write the
 * cache and raise Event_ValChanged. Reads such as GetRemoteData consult only the cache, so a value
 * saved through ReqSvaeElem shows up only after the server's success reply. SetRedPointIsShow is
 * the exception and writes the cache at once. Helpers add JSON, same-day checks and character
 * lists on top of these string values.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Acme.Server.Common;
using Acme.Protoes;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Acme.Server.Common.Err;
using Acme.Client.Net;
using Acme.Client.Entities;
using System.Runtime.Remoting;
using Acme.Configs.Rich;

namespace Acme.Client.Svc
{
    class RemoteStorageSvc : Singleton<RemoteStorageSvc>
    {
        #region Filed
        public static readonly string IsFirstAreaGroup_Double = "IsFirstAreaGroup_Double";
        public static readonly string IsFirstAreaGroup_Triple = "IsFirstAreaGroup_Triple";
        public static readonly string IsFirstEnterBar = "IsFirstEnterBar";
        public static readonly string IsFirstTriggerSkill = "IsFirstTriggerSkill";
        public static readonly string LastUseCharacterId = "LastUseCharacterId";
        public static readonly string IsFirstEnterGame = "IsFirstEnterGame";
        public static readonly string LastTipsIndex = "LastTipsIndex";
        public static readonly string LastQuestNoticeTiemstamp = "LastQuestNoticeTiemstamp";
        public static readonly string LastSlideBtnIndex = "LastSlideBtnIndex";
        public static readonly string LastReadServerNoticeTimestamp = "LastReadServerNoticeTimestamp";
        public static readonly string LastServerNoticeTimestamp = "LastServerNoticeTimestamp";
        /// <summary>
        /// 剧情 战斗失败时---是否弹出提示框  TRUE为要弹
        /// </summary>
        public static readonly string Prompt_WhenLoseStory = "Prompt_WhenLoseStory";
        /// <summary>
        /// 非剧情 战斗失败时---是否弹出提示框  TRUE为要弹
        /// </summary>
        public static readonly string Prompt_WhenLoseGame = "Prompt_WhenLoseGame";
        /// <summary>
        /// 货币兑换---单抽---是否弹出提示框  TRUE为要弹
        /// </summary>
        public static readonly string PopBuyCurrency_OneTime = "PopBuyCurrency_OneTime";
        /// <summary>
        /// 货币兑换---十连抽---是否弹出提示框  TRUE为要弹
        /// </summary>
        public static readonly string PopBuyCurrency_TenTime = "PopBuyCurrency_TenTime";
        public static string RankPreSelectChas = "RankPreSelectChas";
        public static string GMatchCelebrateData = "GMatchCelebrateData";
        /// <summary>
        /// 关卡系统 首次探索时进域收集栏内有几个角色就领几个角色获得奖励
        /// </summary>
        public static readonly string HomeCollect = "HomeCollect";
        /// <summary>
        /// 主界面->回肠->选择之前关卡
        /// </summary>
        public static readonly string LastSessionDifficultyCarbonId = "LastSelectSession{0}Difficulty{1}CarbonId";
        /// <summary>
        /// These are templates filled by the GetKey_ helpers below: {0} takes the session id, and
        /// the carbon-id template also takes the difficulty as {1}.
        /// </summary>
        public static readonly string LastSessionDifficult = "LastSelectSession{0}Difficulty";
        /// <summary> 角色的队伍缩略图  1:对 ,2:三 </summary>
        public static readonly string GridType = "GridType";
        /// <summary>
        /// 抽卡指引 进入单抽或十连界面的次数（指引！！）
        /// </summary>
        public static readonly string OpenLuckDrawPageCnt = "OpenLuckDrawPageCnt";
        /// <summary>
        /// 抽卡指引 进入抽卡结果界面的次数（指引！！）
        /// </summary>
        public static readonly string OpenLuckDrawResultPageCnt = "OpenLuckDrawResultPageCnt";
        /// <summary>
        /// 角色界面留言处是否有红点提示
        /// </summary>
        public static readonly string RedPoint_ChaComment = "RedPoint_ChaComment";
        /// <summary>
        /// 第五关结束后，点击关闭如果结束剧情反馈问卷没有出现，则新手引导直接结束。
        /// </summary>
        public static readonly string AnaEvent_引导结束 = "AnaEvent_引导结束";

        #endregion Filed

        public RemoteStorageSvc()
        {
        }

        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_RemoteStorage_GetList>(CMD_RemoteStorage.CMD_SC_RemoteStorage_GetList, RespGetList));//获得全部列表
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_RemoteStorage_GetElem>(CMD_RemoteStorage.CMD_SC_RemoteStorage_GetElem, RespGetElem));//获得单个元素
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_RemoteStorage_SaveElem>(CMD_RemoteStorage.CMD_SC_RemoteStorage_SaveElem, RespSaveElem));//设置单个元素
        }

        public void Clear()
        {
            mRemoteData.Clear();
        }

        /// <summary>
        /// Cache of every key the client knows. It is filled by RespGetList, RespGetElem, a
        /// successful RespSaveElem and SetRedPointIsShow.
        /// </summary>
        private Dictionary<string, string> mRemoteData = new Dictionary<string, string>();

        /// <summary>
        /// Called with the changed key after a single-key fetch, a successful save or
        /// SetRedPointIsShow. A full list refresh raises nothing.
        /// </summary>
        public Action<string> Event_ValChanged;

        private void RaiseEvent_ValChanged(string key)
        {
            if (Event_ValChanged != null)
            {
                Event_ValChanged(key);
            }
        }

        #region 对外BLL接口
        /// <summary> 根据key获取本地/远程数据 </summary>
        /// <param name="key"></param>
        /// <param name="defaultData">未获取时，返回的默认值，为空则是空字符串</param>
        /// <returns></returns>
        public string GetRemoteData(string key, string defaultData="")
        {
            // No request is sent here. A key not yet in the cache, for example before RespGetList
            // has run, yields defaultData.
            if (!mRemoteData.ContainsKey(key))
                return defaultData;
            return mRemoteData[key];
        }
        public T GetRemoteJObj<T>(string key)
        {
            T result = default(T);
            string jsonStr = GetRemoteData(key, string.Empty);
            // A missing or empty value yields default(T), for example null for a class type,
            // without calling the deserializer.
            if (!string.IsNullOrEmpty(jsonStr))
            {
                result =JsonConvert.DeserializeObject<T>(jsonStr);
            }

            return result;
        }

        public void SaveRemoteJObj(string key, object obj)
        {
            string jsonStr = JsonConvert.SerializeObject(obj);
            // This only sends the save. The cache keeps the old value until RespSaveElem sees a
            // success code, so an immediate GetRemoteJObj still returns the previous object.
            ReqSvaeElem(key, jsonStr);
        }

        /// <summary> 上次在session的 难度下,选择的关卡Id </summary>
        public string GetKey_LastSessionDifficultyCarbonId(int sessionId, ECarbonDifficulty difficulty)
        {
            // For session 3 the key is LastSelectSession3Difficulty, then the difficulty's enum
            // name, then CarbonId, because string.Format writes an enum by its name.
            return string.Format( LastSessionDifficultyCarbonId, sessionId, difficulty);
        }
        /// <summary> 上次在 该篇章Session  选择的 难度下 </summary>
        public string GetKey_LastSessionDifficult(int sessionId)
        {
            return string.Format( LastSessionDifficult, sessionId);
        }

        /// <summary> 获取角色的评论key </summary>
        private string GetKey_ChaComment(int chaId)
        {
            return "ChaComment_" + chaId;
        }
        /// <summary> 设置  当天  留言过 </summary>
        public void SetChaCommentWritedToday(int chaId)
        {
            // Stores the current time as a tick-count string, which IsChaCommentWritedToday turns
            // back into a DateTime.
            ReqSvaeElem(GetKey_ChaComment(chaId), TimeSvc.Instance.Now().Ticks.ToString());
        }
        /// <summary> 判断角色是否已经评论 </summary>
        public bool IsChaCommentWritedToday(int chaId)
        {
            string savedTicks = GetRemoteData(GetKey_ChaComment(chaId), string.Empty);
            if (string.IsNullOrEmpty(savedTicks))
                return false;
            DateTime ticks = new DateTime(Convert.ToInt64(savedTicks));//当前day
            // Only the calendar date counts, by TimeSvc's clock: a value saved at 23:50 tests true
            // until midnight and false from 00:00 the next day.
            return ticks.Date == TimeSvc.Instance.Now().Date;
        }

        /// <summary> 设置红点 </summary>
        public void SetRedPointIsShow(string key, bool val)
        {
            string localVal = val.ToString();
            // The save request goes out, but the cache is written and the event raised at once, so
            // red points update before the reply. A successful reply writes the same value and
            // raises the event again.
            ReqSvaeElem(key, localVal);

            mRemoteData[key] = localVal;//为了EVENT为本地数据
            RaiseEvent_ValChanged(key);
        }
        /// <summary> 获取红点是否显示 </summary>
        public bool GetRedPointIsShow(string key)
        {
            // A key that was never set reads as shown, because the default TRUE parses to true.
            // Stored values are the True or False text written by bool.ToString.
            return Convert.ToBoolean(GetRemoteData(key, "TRUE"));
        }
        /// <summary>
        /// 排行榜 保存最近出战 的 角色
        /// </summary>
        /// <param name="chas"></param>
        public void SaveRankPreSelectChas(List<CharacterEntity> chas)
        {
            JArray chaIds = new JArray();
            // A null list saves an empty JSON array, and GetRankPreSelectChas then returns an
            // empty list.
            if (chas != null)
            {
                foreach (var temp in chas)
                {
                    chaIds.Add(temp.ChaId);
                }
            }
            // The stored value is a JSON array of the ChaId values, which GetRankPreSelectChas
            // reads back with int.Parse.
            var val = JsonConvert.SerializeObject(chaIds);
            ReqSvaeElem(RankPreSelectChas, val);
        }
        /// <summary>
        /// 排行榜 获得已保存的最近出战角色
        /// </summary>
        public List<CharacterEntity> GetRankPreSelectChas()
        {
            List<CharacterEntity> chas = new List<CharacterEntity>();

            string val = GetRemoteData(RankPreSelectChas, string.Empty);
            if (!string.IsNullOrEmpty(val))
            {
                JArray chaIds = JsonConvert.DeserializeObject<JArray>(val);
                foreach (JToken id in chaIds)
                {
                    int idVal = int.Parse( id.ToString());
                    // The returned list keeps the order of the saved array.
                    chas.Add(ChaSvc.Instance.ChaPool.GetOrCreatCharacter(idVal));
                }
            }

            return chas;
        }
        #endregion 对外BLL接口
       
        #region 对内网络接口

        #region Get List
        public void ReqGetList()
        {
            CS_RemoteStorage_GetList protoData = new CS_RemoteStorage_GetList();

            NetSvc.SocketSvcInstance.SendProtoData(CMD_RemoteStorage . CMD_CS_RemoteStorage_GetList, protoData);
        }

        private void RespGetList(SocketSvc socketSvc, string cmdId, SC_RemoteStorage_GetList protoData)
        {
            // The cache is replaced, not merged: keys absent from the reply are dropped, and
            // Dictionary.Add throws if the reply repeats a key.
            mRemoteData.Clear();
            foreach (var keyvVal in protoData.ElemList  )
            {
                mRemoteData.Add(keyvVal.Key,keyvVal.Val );
            }
        }
        #endregion Get List


        public void ReqGetElem(string key)
        {
            CS_RemoteStorage_GetElem protoData = new CS_RemoteStorage_GetElem();
            protoData.Key = key;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_RemoteStorage . CMD_CS_RemoteStorage_GetElem, protoData);
        }
        private void RespGetElem(SocketSvc socketSvc, string cmdId, SC_RemoteStorage_GetElem protoData)
        {
            // The server's value overwrites any cached value for that key before listeners are
            // told.
            mRemoteData[protoData.Elem.Key] = protoData.Elem.Val;
            RaiseEvent_ValChanged(protoData.Elem.Key);
        }

        /// <summary>
        /// This only sends the save. The cache changes in RespSaveElem, and not at all if the
        /// server reports an error.
        /// </summary>
        public void ReqSvaeElem(string key, string value)
        {
            CS_RemoteStorage_SaveElem protoData = new CS_RemoteStorage_SaveElem();
            protoData.Elem = new KeyVal()
            {
                Key = key,
                Val = value,
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_RemoteStorage . CMD_CS_RemoteStorage_SaveElem, protoData);
        }
        private void RespSaveElem(SocketSvc socketSvc, string cmdId, SC_RemoteStorage_SaveElem protoData)
        {
            // On a failed save the cache keeps its old value and no event is raised.
            if (ErrInfo.CheckIsSucc( protoData. ErrCode))
            {
                mRemoteData[protoData.Elem.Key] = protoData.Elem.Val;
                RaiseEvent_ValChanged(protoData.Elem.Key);
            }
        }
        #endregion 对内网络接口
    }
}
