/*
 * Client-side service for characters that keeps a character pool and a per-character cache of
 * comment lists, and handles both HTTP comment requests and socket protocol messages. Init
 * registers one reply handler for each server command. Each Req method stores its callback in a
 * single field and sends a message; the matching Resp handler updates the pool, raises events,
 * then clears the field and invokes the saved callback. A field holds only one callback, so a
 * second request of the same kind sent before the reply replaces the first caller's callback. The
 * comment methods are coroutines that wait on a GET to the management host, and Clear empties both
 * the pool and the comment cache.
 */
using Acme.Client.Entities;
using Acme.Client.Net;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Server.Common.Extend;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Acme.Client.Svc
{
    class ChaSvc : Singleton<ChaSvc>
    {
        /// <summary>
        /// Binds each server-to-client command id to its Resp handler. Each handler receives the
        /// socket, the command id and the typed reply message.
        /// </summary>
        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Character_GetUnlockedChas>(CMD_Character.CMD_SC_Character_GetUnlockedChas, RespGetUnlockedChas));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Character_GetCha>(CMD_Character.CMD_SC_Character_GetCha, RespGetCha));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Character_NewChas>(CMD_Character.CMD_SC_Character_NewChas, RespNewUnlockCha));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Character_WearPartSmr>(CMD_Character.CMD_SC_Character_WearPartSmr, RespWearPartSmr));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Character_UnwearPartSmr>(CMD_Character.CMD_SC_Character_UnwearPartSmr, RespUnwearPartSmr));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Character_Upgrade>(CMD_Character.CMD_SC_Character_Upgrade, RespUpgrade));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Character_Comp>(CMD_Character.CMD_SC_Character_Comp, RespComp));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Character_CopyPartSmrs>(CMD_Character.CMD_SC_Character_CopyPartSmrs, RespCopyPartSmrs));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Character_SetSmrHideState>(CMD_Character.CMD_SC_Character_SetSmrHideState, RespSetSmrHideState));
        }

        /// <summary>
        /// Empties the pool and the comment cache. Pending callback fields are left as they are.
        /// </summary>
        public void Clear()
        {
            mChaPool.Clear();
            mChaCommentDic.Clear();
        }


        private CharacterPool mChaPool = new CharacterPool();
        public CharacterPool ChaPool { get { return mChaPool; } }


        #region 时装穿搭

        /// <summary>
        /// Cache of parsed comment lists keyed by character id. In this class only a successful
        /// ReqGetChaCommentList adds to it.
        /// </summary>
        private Dictionary<int, ChaCommentList> mChaCommentDic = new Dictionary<int, ChaCommentList>();
        /// <summary>
        /// Returns null when no list has been fetched for this character yet.
        /// </summary>
        public ChaCommentList GetChaCommentList(int chaId)
        {
            ChaCommentList clist;
            mChaCommentDic.TryGetValue(chaId, out clist);
            return clist;
        }
        /// <summary>
        /// Fetches comments with AppId, ChaId and the current player's id. The callback gets true
        /// only when the transport has no error and the reply's ErrCode passes CheckIsSucc. On
        /// success the cached list is created the first time and then re-parsed in place, so code
        /// already holding that list object sees the new contents.
        /// </summary>
        public IEnumerator ReqGetChaCommentList(int chaId, Action<bool> cb)
        {
            string url = string.Format("http://{0}/ChaComment/GetChaCommentList", Singleton<SysSvc>.Instance.Mgt_Host);
            url = Singleton<HelpSvc>.Instance.HttpGetUrl_JoinParaDict(url, new Dictionary<string, string>() {
                { "AppId", "1" },
                { "ChaId", chaId.ToString() },
                { "PlayerId", Singleton<PlayerSvc>.Instance.Player.PlayerId },
            });

            var getData = new WWW(url);
            yield return getData;
            bool isSucc = false;
            if (getData.error == null)
            {
                var respJObj = JsonConvert.DeserializeObject<JObject>(getData.text);
                int errCode = respJObj.GetValue<int>("ErrCode");
                isSucc = ErrInfo.CheckIsSucc(errCode);
                if (isSucc)
                {
                    if (!mChaCommentDic.ContainsKey(chaId))
                    {
                        mChaCommentDic.Add(chaId, new ChaCommentList());
                    }
                    mChaCommentDic[chaId].Parse(respJObj);
                }
            }
            if (cb != null)
            {
                cb(isSucc);
            }
        }

        /// <summary>
        /// Expects ReqGetChaCommentList to have succeeded for this character first, because the
        /// cached list is read with the dictionary indexer. If the transport reports no error, the
        /// local copy is updated without a re-fetch and the reply body is not read; a count of 4
        /// becomes 5. The callback runs whether or not the request succeeded.
        /// </summary>
        public IEnumerator ReqThumbsUp(int chaId,string commentId,Action cb)
        {
            string url = string.Format("http://{0}/ChaComment/ThumbsUp", Singleton<SysSvc>.Instance.Mgt_Host);
            url = Singleton<HelpSvc>.Instance.HttpGetUrl_JoinParaDict(url, new Dictionary<string, string>() {
                { "AppId", "1" },
                { "ChaId", chaId.ToString() },
                { "ElemId",commentId },
                { "PlayerId", Singleton<PlayerSvc>.Instance.Player.PlayerId },
            });

            var getData = new WWW(url);
            yield return getData;

            if (getData.error == null)
            {
                ChaCommentList commentList = mChaCommentDic[chaId];

                // Runs over both lists because the comment could be in either one. Parse keeps the
                // two lists apart by Id.
                Action<ChaComment> fn = (c) =>
                {
                    if (c.Id == commentId)
                    {
                        c.IsThumbsUp = true;
                        c.ThumbsUpCnt++;
                    }
                };
                foreach (var item in commentList.TopComments)
                {
                    fn(item);
                }
                foreach (var item in commentList.RecentComments)
                {
                    fn(item);
                }

            }

            if (cb != null)
            {
                cb();
            }
        }

        /// <summary>
        /// Sends a new comment as GET parameters: the server id, the author's id, nickname and icon
        /// id, and the content. The callback gets true when the transport reports no error. The
        /// reply's ErrCode is not checked and the cache is not refreshed, so the list must be
        /// fetched again to show the new comment.
        /// </summary>
        public IEnumerator ReqWriteChaComment(int chaId,string content,Action<bool> cb)
        {
            string url = string.Format("http://{0}/ChaComment/WriteChaComment", Singleton<SysSvc>.Instance.Mgt_Host);
            url = Singleton<HelpSvc>.Instance.HttpGetUrl_JoinParaDict(url, new Dictionary<string, string>() {
                { "AppId", "1" },
                { "ChaId", chaId.ToString() },
                { "SerId", Singleton<NoticeSvc>.Instance.CurServerInfo.SerId},
                { "Author_PlayerId", Singleton<PlayerSvc>.Instance.Player.PlayerId },
                { "Author_NickName", Singleton<PlayerSvc>.Instance.Player.NickName},
                { "Author_Icon", Singleton<PlayerSvc>.Instance.Player.HeadId.ToString() },
                { "Content", content },
            });

            var getData = new WWW(url);
            yield return getData;


            if (cb != null)
            {
                cb(getData.error == null);
            }
        }
        #endregion


        #region 获得角色


        /// <summary>
        /// 判断角色是否已拥有
        /// </summary>
        /// <param name="chaId"></param>
        /// <returns></returns>
        public bool IsOwnedCha(int chaId)
        {
            return ChaPool.IsOwnedCha(chaId);
        }


        


        public List<CharacterEntity> GetAllCanUseChasInCarbon(int carbonId)
        {
            // Loads the carbon's config row once, then filters the pool's usable characters
            // against it.
            var carbonInfo = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(carbonId);
            return ChaPool.GetAllCanUseChas().Where((x) =>
            {
                return IsCarbonCanUseCharacter(carbonInfo, x.ChaId);
            }).ToList();
        }
        public bool IsCarbonCanUseCharacter(CarbonInfo carbonInfo, int chaId)
        {
            // Any id that HelpSvc treats as random passes. Other ids pass only if they are in the
            // carbon's EnableChaList.
            if (Singleton<HelpSvc>.Instance.IsRandomCha(chaId))
            {
                return true;
            }

            if (carbonInfo.EnableChaList.Contains(chaId))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 获得角色下级或合成时需要的碎片数量
        /// </summary>
        /// <param name="chaId"></param>
        /// <returns></returns>
        public TidCnt GetNeedFrag(int chaId)
        {
            // Gets the entity with GetOrCreatCharacter and reads its config whether or not the
            // character is owned. Returns null when no composition needs are set.
            CharacterEntity cha = ChaPool.GetOrCreatCharacter(chaId);
            if (cha.ChaInfo.CompNeeds.Count == 0)
            {
                return null;
            }

            // Only the first composition entry is used. It gives the fragment item and the amount
            // needed to compose.
            TidCnt tidCnt = cha.ChaInfo.CompNeeds[0];
            if (!cha.IsOwned)
            {
                return tidCnt;
            }

            // An owned character needs its current level's fragment cost instead, and this can
            // also be null.
            var lvupNeedFrag = cha.GetChaLvInfo().GetNeedFrag();
            if (lvupNeedFrag != null)
            {
                return lvupNeedFrag;
            }

            return null;
        }


        /// <summary>
        /// 获得角色当前拥有碎片数量
        /// </summary>
        /// <param name="chaId"></param>
        /// <returns></returns>
        public int GetCurFragCnt(int chaId)
        {
            // Reads the fragment type from the first composition entry, the same one GetNeedFrag
            // uses, and counts held items by that type's base eid. Returns 0 when no composition
            // is set.
            ChaInfo info = Singleton<CharacterCfgCollection>.Instance.GetCfgRow(chaId);
            if (info.CompNeeds.Count == 0)
            {
                return 0;
            }

            int fragTid = info.CompNeeds[0].Tid;
            return Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(fragTid));
        }

        /// <summary>
        /// 是否够碎片 能够升级或合成
        /// </summary>
        /// <param name="chaId"></param>
        /// <returns></returns>
        public bool CanLvUpOrComp(int chaId)
        {
            // Returns false when no fragment need exists. Otherwise, with a need of 30, holding 30
            // returns true and holding 29 returns false.
            TidCnt lvUpOrCompTidCnt = GetNeedFrag(chaId);
            if (lvUpOrCompTidCnt == null)
            {
                return false;
            }

            int curFragCnt = GetCurFragCnt(chaId);
            return curFragCnt >= lvUpOrCompTidCnt.Cnt;
        }

        /// <summary>
        /// 获取角色属性
        /// </summary>
        /// <param name="chaId"></param>
        /// <param name="lv"></param>
        /// <param name="attrName"></param>
        /// <returns></returns>
        public float GetChaAttribute(int chaId,int lv, string attrName)
        {
            // Looks through the level row's RefObj for a key equal to attrName and parses its
            // value as a float. Returns 0 when no key matches; a value that cannot be parsed makes
            // float.Parse throw.
            float res = 0f;
            CharacterLvInfo cha = Singleton<CharacterLvCfgCollection>.Instance.GetCha(chaId, lv);
            foreach (var item in cha.RefObj)
            {
                if(item.Key==attrName)
                {
                    res =float.Parse(item.Value.ToString());
                    break;
                }
            }
            return res;
        }

        #endregion


        #region 时装

        /// <summary>
        /// 卸载服装
        /// </summary>
        /// <param name="smrItem"></param>
        public void UnWearForAll(ItemEntity smrItem)
        {
            // Finds each normal character whose slot for this item's part holds this exact eid,
            // and sends an unwear request for it. Each send sets mUnwearPartSmrCb to null, which
            // drops any callback left from an earlier unwear request.
            EChaPart part = smrItem.GetItemInfo<PartSmrItemInfo>().Part;

            foreach (CharacterEntity cha in ChaPool.GetNormalChas((x) => { return true; }))
            {
                ChaSlotEntity slot = cha.SlotMap[part];
                if (slot.CustomEid == smrItem.Eid)
                {
                    ReqUnwearPartSmr(cha.ChaId, part, null);
                }
            }
        }

        #endregion



        /// <summary>
        /// 获取随机角色
        /// </summary>
        /// <param name="cnt"></param>
        /// <returns></returns>
        public List<CharacterEntity> GetRandomNormalChas(int cnt,List<int> exceptChaIds = null)
        {
            // Candidates are owned normal characters that are not in exceptChaIds. A null list
            // excludes nothing.
            List<CharacterEntity> allChas = ChaPool.GetNormalChas((cha)=>
            {
                bool res = cha.IsOwned;
                if (exceptChaIds!=null)
                {
                    res = res && !exceptChaIds.Contains(cha.ChaId);
                }
                return res;
            });

            // When cnt is at least the number of candidates, the whole filtered list is returned
            // unshuffled; for example, cnt 5 with 3 candidates returns those 3.
            if (allChas.Count <= cnt)
            {
                return allChas;
            }

            System.Random random = new System.Random();
            // Swaps each position with a random index anywhere in the list, then takes the first
            // cnt entries. A new System.Random is created on every call, and a negative cnt gives
            // an empty list.
            for (int i = 0; i < allChas.Count; i++)
            {
                int ranIdx = random.Next(0, allChas.Count);
                CharacterEntity cha = allChas[i];
                allChas[i] = allChas[ranIdx];
                allChas[ranIdx] = cha;
            }

            List<CharacterEntity> res = new List<CharacterEntity>();
            for (int i = 0; i < cnt; i++)
            {
                res.Add(allChas[i]);
            }
            return res;
        }


        #region 协议

        #region 当属性改变时的事件，如升级，合成，觉醒，换碎片背景皮肤等改变了加成属性
        /// <summary>
        /// The old and new value of one additional property, keyed by property type in the
        /// dictionary that Event_AddiPropChanged sends.
        /// </summary>
        public class AddiChangedEverntParam
        {
            public EAddiProe PropType;
            public float OldVal;
            public float CurVal;
        }
        //角色额外属性变了，激发到 参数：chaId,old属性值，new属性值
        public event Action<int, Dictionary<EAddiProe, AddiChangedEverntParam>> Event_AddiPropChanged;
        /// <summary>
        /// Returns without raising the event when the dictionary is empty, so listeners are told
        /// only when something changed.
        /// </summary>
        public void RaiseAddiPropChanged(int chaId, Dictionary<EAddiProe, AddiChangedEverntParam> dic)
        {
            if(dic.Count==0)
            {
                return;
            }

            if(Event_AddiPropChanged!=null)
            {
                Event_AddiPropChanged(chaId, dic);
            }
        }
        #endregion



        #region GetUnlockedChas

        // 拉取解锁的角色
        private Action<SC_Character_GetUnlockedChas> mGetUnlockedChasCb;//获得已解锁角色, 参数:协议本身


        // 激发的Event:角色池初始化
        public event Action Event_ChaPoolDeserialized;

        // 拉取解锁的角色
        public void ReqGetUnlockedChas(int headId, string nickName, Action<SC_Character_GetUnlockedChas> cb)
        {
            // Stores the callback and sends an empty request. The reply is what fills the whole
            // pool.
            mGetUnlockedChasCb = cb;
            CS_Character_GetUnlockedChas protoData = new CS_Character_GetUnlockedChas();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Character.CMD_CS_Character_GetUnlockedChas, protoData);
        }
        private void RespGetUnlockedChas(SocketSvc socketSvc, string cmdId, SC_Character_GetUnlockedChas protoData)
        {
            // On success the pool is rebuilt from the reply, and Event_ChaPoolDeserialized fires
            // before the callback, so listeners see the new pool first. The callback also runs on
            // failure and gets the raw reply so it can read ErrCode.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                ChaPool.Deserialize(protoData);

                if (Event_ChaPoolDeserialized != null)
                {
                    Event_ChaPoolDeserialized();
                }
            }

            if (mGetUnlockedChasCb != null)
            {
                // The field is cleared before the callback is invoked. A callback that sends a new
                // request can then store its own callback without it being wiped afterwards.
                var cb = mGetUnlockedChasCb;
                mGetUnlockedChasCb = null;
                cb(protoData);
            }
        }
        #endregion


        #region 解锁了新角色
        // 解锁了新角色 事件
        public event Action<SC_Character_NewChas> NewUnlockChas_Event;

        /// <summary>
        /// Has no Req method and no callback field. Each listed character is merged into the pool
        /// and marked owned when UpdateCha returns an entity, and then the whole message is passed
        /// to listeners.
        /// </summary>
        private void RespNewUnlockCha(SocketSvc socketSvc, string cmdId, SC_Character_NewChas protoData)
        {
            //刷新角色池
            foreach (Character_ChaInfo item in protoData.ChaList)
            {
                var cha = ChaPool.UpdateCha(item);
                if (cha != null)
                {
                    cha.IsOwned = true;
                }
            }

            //broadcast
            if (NewUnlockChas_Event != null)
            {
                NewUnlockChas_Event(protoData);
            }
        }
        #endregion


        public event Action<SC_Character_GetCha> GetCha_Event;
        private void Raise_GetCha_Event(SC_Character_GetCha protoData)
        {
            if (GetCha_Event != null)
            {
                GetCha_Event(protoData);
            }
        }

        #region 获得角色

        private Action<SC_Character_GetCha> mGetChaCb;
        public void ReqGetCha(int chaId, Action<SC_Character_GetCha> cb)
        {
            mGetChaCb = cb;
            CS_Character_GetCha protoData = new CS_Character_GetCha() { ChaId = chaId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Character.CMD_CS_Character_GetCha, protoData);
        }

        private void RespGetCha(SocketSvc socketSvc, string cmdId, SC_Character_GetCha protoData)
        {
            // The pool is updated only on success, but GetCha_Event and the callback fire either
            // way, with the event first.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                ChaPool.UpdateCha(protoData.Cha);
            }

            Raise_GetCha_Event(protoData);

            if (mGetChaCb != null)
            {
                var cb = mGetChaCb;
                mGetChaCb = null;
                cb(protoData);
            }
        }

        #endregion


        #region 角色穿服装
        // 角色穿戴服装
        private Action<bool> mWearPartSmrCb;//角色穿戴服装的回调函数, 只参示是否成功
        public void ReqWearPartSmr(int chaId, long partSmrItemEid, Action<bool> cb)
        {
            mWearPartSmrCb = cb;

            CS_Character_WearPartSmr protoData = new CS_Character_WearPartSmr() { ChaId = chaId, PartSmrId = partSmrItemEid };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Character.CMD_CS_Character_WearPartSmr, protoData);
        }

        private void RespWearPartSmr(SocketSvc session, string cmdId, SC_Character_WearPartSmr protoData)
        {
            // A failure shows a server error toast. On success the new item's part picks the slot,
            // the slot gets the new eid, and the change event gets the old and new item tids, with
            // -1 as the old tid when the old eid is not found in the item pool.
            bool isSucc = ErrInfo.CheckIsSucc(protoData.ErrCode);
            if (!isSucc)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                CharacterEntity cha = ChaPool.GetOrCreatCharacter(protoData.ChaId);

                var oldItem = Singleton<ItemSvc>.Instance.ItemPool.GetItem(protoData.UnwearedPartSmrId);
                var newItem = Singleton<ItemSvc>.Instance.ItemPool.GetItem(protoData.PartSmrId);
                var newItemInfo = newItem.GetItemInfo<PartSmrItemInfo>();

                cha.SetPartSmr(newItemInfo.Part, protoData.PartSmrId, true);


                int oldItemTid = oldItem != null ? oldItem.Tid : -1;
                RaisePartSmrChangedEvent(protoData.ChaId, oldItemTid, newItemInfo.Tid);
            }

            if (mWearPartSmrCb != null)
            {
                var cb = mWearPartSmrCb;
                mWearPartSmrCb = null;
                cb(isSucc);
            }
        }

        #endregion 角色穿服装


        #region 角色脱服装
        private Action<bool> mUnwearPartSmrCb;//角色脱服装的回调函数, 只参示是否成功
                                              // 角色脱服装
        public void ReqUnwearPartSmr(int chaId, EChaPart part, Action<bool> cb)
        {
            mUnwearPartSmrCb = cb;

            CS_Character_UnwearPartSmr protoData = new CS_Character_UnwearPartSmr()
            {
                ChaId = chaId,
                Part = (int)part,
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Character.CMD_CS_Character_UnwearPartSmr, protoData);
        }
        private void RespUnwearPartSmr(SocketSvc session, string cmdId, SC_Character_UnwearPartSmr protoData)
        {
            // On success the part comes from the removed item's config and that slot is reset to
            // eid 0. The event reports the removed tid as old and -1 as new.
            bool isSucc = ErrInfo.CheckIsSucc(protoData.ErrCode);
            if (!isSucc)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                CharacterEntity cha = ChaPool.GetOrCreatCharacter(protoData.ChaId);

                var item = Singleton<ItemSvc>.Instance.ItemPool.GetItem(protoData.UnwearedPartSmrId);
                var itemInfo = item.GetItemInfo<PartSmrItemInfo>();

                cha.SetPartSmr(itemInfo.Part, 0, true);


                RaisePartSmrChangedEvent(protoData.ChaId, itemInfo.Tid, -1);
            }

            if (mUnwearPartSmrCb != null)
            {
                var cb = mUnwearPartSmrCb;
                mUnwearPartSmrCb = null;
                cb(isSucc);
            }
        }
        #endregion 角色脱服装

        #region 部位服装改变事件
        public event Action<int[]> OnPartSmrChanged;
        /// <summary>
        /// Sends the change as an int array of chaId, old tid and new tid, where -1 marks an empty
        /// side. Wearing tid 3005 onto an empty slot of character 12 gives {12, -1, 3005}.
        /// </summary>
        private void RaisePartSmrChangedEvent(int chaId, int oldTid, int newTid)
        {
            if (OnPartSmrChanged != null)
            {
                OnPartSmrChanged(new int[] { chaId, oldTid, newTid });
            }
        }
        #endregion


        #region 角色一键同款服装

        private Action<SC_Character_CopyPartSmrs> mCopyPartSmrsCb;

        public void ReqCopyPartSmrs(int chaId, Action<SC_Character_CopyPartSmrs> cb)
        {
            mCopyPartSmrsCb = cb;
            var msgBody = new CS_Character_CopyPartSmrs() { ChaId = chaId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Character.CMD_CS_Character_CopyPartSmrs, msgBody);
        }

        private void RespCopyPartSmrs(SocketSvc socketSvc, string cmdId, SC_Character_CopyPartSmrs protoData)
        {
            // Makes no change to the pool. It only shows a toast for success or error, then passes
            // the raw reply to the callback.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.统一着装成功);
            }

            if (mCopyPartSmrsCb != null)
            {
                Action<SC_Character_CopyPartSmrs> tmpCb = mCopyPartSmrsCb;
                mCopyPartSmrsCb = null;
                tmpCb(protoData);
            }
        }

        #endregion 角色拷贝服装
        #region 角色服装设置隐藏状态

        private Action<bool> mSetSmrHideStateCb;//角色服装设置隐藏状态的回调函数, 只参示是否成功

        public void ReqSetSmrHideState(int chaId, EChaPart part, bool isHide, Action<bool> cb)
        {
            mSetSmrHideStateCb = cb;

            CS_Character_SetSmrHideState protoData = new CS_Character_SetSmrHideState()
            {
                ChaId = chaId,
                Part = (int)part,
                IsHide = isHide
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Character.CMD_CS_Character_SetSmrHideState, protoData);
        }

        private void RespSetSmrHideState(SocketSvc socketSvc, string cmdId, SC_Character_SetSmrHideState protoData)
        {
            // On success it sets the slot's IsHide flag directly and calls the raiser overload
            // that takes a part and a bool. The callback gets the same success check.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                ChaPool.GetOrCreatCharacter(protoData.ChaId).SlotMap[(EChaPart)protoData.Part].IsHide = protoData.IsHide;
                RaisePartSmrChangedEvent(protoData.ChaId, (EChaPart)protoData.Part, protoData.IsHide);
            }

            if (mSetSmrHideStateCb != null)
            {
                var cb = mSetSmrHideStateCb;
                mSetSmrHideStateCb = null;
                cb(ErrInfo.CheckIsSucc(protoData.ErrCode));
            }
        }

        public event Action<int, EChaPart, bool> OnSmrHideStatusChanged;
        /// <summary>
        /// Shares its name with the tid-based raiser but fires OnSmrHideStatusChanged, not
        /// OnPartSmrChanged.
        /// </summary>
        private void RaisePartSmrChangedEvent(int chaId, EChaPart part, bool isHide)
        {
            if (OnSmrHideStatusChanged != null)
            {
                OnSmrHideStatusChanged(chaId, part, isHide);
            }
        }

        #endregion 角色服装设置隐藏状态


        #region 角色升级


        public event Action<int> Event_UpgradeSucceed;

        private Action<SC_Character_Upgrade> mUpgradeCb;//角色升级的回调函数, 参数:协议本身
        /// <summary>
        /// Asks for the character's level to become toLv. The new level is written to the pool only
        /// when the reply comes back.
        /// </summary>
        public void ReqUpgrade(int chaId, int toLv, Action<SC_Character_Upgrade> cb)
        {
            mUpgradeCb = cb;
            CS_Character_Upgrade protoData = new CS_Character_Upgrade() { ChaId = chaId, ToLv = toLv };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Character.CMD_CS_Character_Upgrade, protoData);
        }
        private void RespUpgrade(SocketSvc socketSvc, string cmdId, SC_Character_Upgrade protoData)
        {
            // The level comes from the reply's ToLv, not from the request. Event_UpgradeSucceed
            // then fires with the character id, before the callback.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                CharacterEntity cha = ChaPool.GetOrCreatCharacter(protoData.ChaId);
                cha.ChaLv = protoData.ToLv;

                if (Event_UpgradeSucceed != null)
                {
                    Event_UpgradeSucceed(protoData.ChaId);
                }
            }

            if (mUpgradeCb != null)
            {
                var cb = mUpgradeCb;
                mUpgradeCb = null;
                cb(protoData);
            }
        }
        #endregion



        #region 角色升星
        public event Action<int> CompSucceed;
        private Action<SC_Character_Comp> mCompCb;//角色合成的回调函数, 参数:协议本身
        /// <summary>
        /// Sends a composition request even though it has the same name as the reply handler. The
        /// two overloads differ by parameter types.
        /// </summary>
        public void RespComp(int chaId, Action<SC_Character_Comp> cb)
        {
            mCompCb = cb;
            CS_Character_Comp protoData = new CS_Character_Comp() { ChaId = chaId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Character.CMD_CS_Character_Comp, protoData);
        }

        private void RespComp(SocketSvc socketSvc, string cmdId, SC_Character_Comp protoData)
        {
            // Composition reply: raises CompSucceed only on success and does not change the pool.
            // The callback always gets the reply.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                if (CompSucceed != null)
                {
                    CompSucceed(protoData.ChaId);
                }

            }

            if (mCompCb != null)
            {
                var cb = mCompCb;
                mCompCb = null;
                cb(protoData);
            }
        }
        #endregion
        #endregion
    }
}
