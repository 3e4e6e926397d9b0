/*
 * Keeps the client's cache of equip-card groups, keyed by strings such as "Group_1", together with
 * the key of the default group, and syncs both with the server. Init registers one handler per
 * server response. Each Req method sends a request and, where it takes a callback, parks it in a
 * single field that the matching Resp handler takes and runs once. Responses overwrite the cache:
 * a pool response replaces every group and the default key, a successful save replaces one group,
 * and a default-key response replaces the key. GetCardLv reads this cache, or a character
 * attribute, to turn a card id into a level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Acme.Protoes;
using Acme.Client.Net;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;

namespace Acme.Client.Svc
{
    class EquipCardSvc:Acme.Server.Common.Singleton<EquipCardSvc>
    {
        //分组数据
        private Dictionary<string, EquipCard_EquipCardGroupData> mGroupData = new Dictionary<string, EquipCard_EquipCardGroupData>();
        //默认组
        private string mDefualtKey = string.Empty;

        /// <summary>
        /// Callback for the pending pool request; only one is held, so a second ReqGetEquipCardPool
        /// sent before the response replaces the first.
        /// </summary>
        private Action mGetEquipCardPoolCb;
        private Action<SC_EquipCard_Save> mSaveCb;
        private Action<SC_EquipCard_SaveDefaultKey> mSaveDefaultKeyCb;

        //构造函数
        public EquipCardSvc() { }

        public override void Init()
        {
            // Routes the four server responses to their Resp handlers, so the replies to the Req
            // methods reach this class.
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_EquipCard_GetEquipCardPool>(CMD_EquipCard.CMD_SC_EquipCard_GetEquipCardPool, RespGetEquipCardPool));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_EquipCard_Save>(CMD_EquipCard.CMD_SC_EquipCard_Save, RespSave));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_EquipCard_GetDefaultKey>(CMD_EquipCard.CMD_SC_EquipCard_GetDefaultKey, RespGetDefaultKey));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_EquipCard_SaveDefaultKey>(CMD_EquipCard.CMD_SC_EquipCard_SaveDefaultKey, RespSaveDefaultKey));
        }

        //换账号时清空之前的数据
        public void Clear()
        {
            // Drops only the cached groups; mDefualtKey keeps its value until a pool or
            // default-key response sets it.
            mGroupData.Clear();
        }

        /// <summary>
        /// 获取默认组数据
        /// </summary>
        public EquipCard_EquipCardGroupData GetDefaultEquipCardGroup()
        {
            return GetEquipCardGroup(mDefualtKey);
        }

        /// <summary>
        /// 获取指定组数据
        /// </summary>
        public EquipCard_EquipCardGroupData GetEquipCardGroup(int idx)
        {
            // Index 0 maps to key "Group_1", so indexes are zero-based while keys count from one.
            return GetEquipCardGroup(GetKey(idx));
        }

        public EquipCard_EquipCardGroupData GetEquipCardGroup(string key)
        {
            EquipCard_EquipCardGroupData group = null;
            // Returns null when the key is not cached, for example before the pool response has
            // arrived.
            mGroupData.TryGetValue(key, out group);
            return group;
        }

        /// <summary>
        /// 获取卡片的等级
        /// </summary>
        public int GetCardLv(int cardTid)
        {
            // Every card starts at level 1, and any bonus is added on top.
            int ret = 1;
            CardType cardType = CardInfo.GetCardTypeFromTid(cardTid);
            if (cardType == CardType.EquipCard)
            {
                EquipCardInfo equipCard = Server.Common.Singleton<EquipCardCfgCollection>.Instance.GetCfgRow(cardTid);
                // The bonus applies only when the card belongs to a character (BelongChaId not 0)
                // that the player owns; otherwise an equip card stays at level 1.
                if (equipCard.BelongChaId != 0 && Server.Common.Singleton<ChaSvc>.Instance.IsOwnedCha(equipCard.BelongChaId))
                {
                    Client.Entities.CharacterEntity owner = Server.Common.Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(equipCard.BelongChaId);
                    // The attribute is cast to int, which drops any fraction: 2.7 adds 2, giving
                    // level 3.
                    int equipAdd = (int)(owner.GetCharAttribute(Client.Entities.CharacterEntity.SELF_EQUIP_ADD));
                    ret += equipAdd;
                }
            }
            else
            {
                int lv = 0;
                // The default group may not be loaded yet, in which case this returns null and the
                // card is treated as absent.
                EquipCard_EquipCardGroupData group = GetDefaultEquipCardGroup();
                EquipCardIdLv equipCard = group != null ? group.Data.FirstOrDefault(x => x.Id == cardTid) : null;
                if (equipCard != null)
                {
                    lv = equipCard.Lv;
                }
                // Other cards take their level from the default group: a stored Lv of 3 gives 4,
                // and an absent card gives 1.
                ret += lv;
            }
            return ret;
        }

        /// <summary>
        /// 字典转proto
        /// </summary>
        public static EquipCard_EquipCardGroupData ConvertToProt(string key, Dictionary<int,int> data)
        {
            EquipCard_EquipCardGroupData groupData = new EquipCard_EquipCardGroupData();
            groupData.Key = key;

            foreach (KeyValuePair<int, int> kv in data)
            {
                // Entries with a level of 0 or below are left out, so {101: 2, 102: 0} yields one
                // entry, Id 101 with Lv 2.
                if (kv.Value > 0)
                {
                    groupData.Data.Add(new EquipCardIdLv() { Id = kv.Key, Lv = kv.Value });
                }
            }

            return groupData;
        }

        /// <summary>
        /// 获取key值
        /// </summary>
        public static string GetKey(int idx)
        {
            return "Group_" + (idx + 1);
        }

        //获取组的名字
        public string GetGroupName(int idx)
        {
            string defaultName = RichString.方案 + (idx + 1);
            // The display name is stored remotely under the same key as the group data; for index
            // 1 it falls back to RichString.方案 followed by 2.
            return Server.Common.Singleton<RemoteStorageSvc>.Instance.GetRemoteData(GetKey(idx), defaultName);
        }

        //获取默认组的索引
        public int GetDefaultIdx()
        {
            // Parses the text after the first underscore and turns it back into a zero-based
            // index: "Group_3" gives 2. That text, or the whole key if it has no underscore, must
            // parse as an integer, or Convert.ToInt32 throws.
            int tail = mDefualtKey.IndexOf("_") + 1;
            string idxStr = mDefualtKey.Substring(tail, mDefualtKey.Length - tail);
            return Convert.ToInt32(idxStr) - 1;
        }

        //请求获取卡片分组的数据
        public void ReqGetEquipCardPool(Action cb)
        {
            mGetEquipCardPoolCb = cb;
            CS_EquipCard_GetEquipCardPool protoData = new CS_EquipCard_GetEquipCardPool();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_EquipCard.CMD_CS_EquipCard_GetEquipCardPool, protoData);
        }
        //响应获取卡片分组的数据
        private void RespGetEquipCardPool(SocketSvc socketSvc, string cmdId, SC_EquipCard_GetEquipCardPool protoData)
        {
            mDefualtKey = protoData.DefaultKey;
            // The response is the full pool, so the cache is cleared first and groups missing from
            // the response are not kept; if a key appears twice, the last group wins.
            mGroupData.Clear();
            foreach (EquipCard_EquipCardGroupData groupData in protoData.GroupDataList)
            {
                mGroupData[groupData.Key] = groupData;
            }
            if (mGetEquipCardPoolCb != null)
            {
                // The field is cleared before the call so that a callback which sends a new
                // request keeps its newly stored callback.
                Action cb = mGetEquipCardPoolCb;
                mGetEquipCardPoolCb = null;
                cb();
            }
        }

        //请求保存
        public void ReqSave(EquipCard_EquipCardGroupData data, Action<SC_EquipCard_Save> cb)
        {
            // The group is sent as given; the cache changes only when a successful RespSave
            // returns the server's copy.
            mSaveCb = cb;
            CS_EquipCard_Save protoData = new CS_EquipCard_Save() { GroupData = data };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_EquipCard.CMD_CS_EquipCard_Save, protoData);
        }

        //响应保存
        private void RespSave(SocketSvc socketSvc, string cmdId, SC_EquipCard_Save protoData)
        {
            // On an error code a toast shows it and the cached group stays as it was; the callback
            // runs with the response either way, so callers must check ErrCode themselves.
            if (!Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                //存储
                mGroupData[protoData.GroupData.Key] = protoData.GroupData;
            }

            if (mSaveCb != null)
            {
                Action<SC_EquipCard_Save> cb = mSaveCb;
                mSaveCb = null;
                cb(protoData);
            }
        }

        //请求默认组
        public void ReqGetDefaultKey()
        {
            CS_EquipCard_GetDefaultKey protoData = new CS_EquipCard_GetDefaultKey();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_EquipCard.CMD_CS_EquipCard_GetDefaultKey, protoData);
        }
        //响应默认组
        private void RespGetDefaultKey(SocketSvc session, string cmdId, SC_EquipCard_GetDefaultKey protoData)
        {
            // Sets the key with no error check and no callback; only the pool and save-default
            // responses notify a caller.
            mDefualtKey = protoData.DefaultKey;
        }

        //请求设置默认组
        public void ReqSaveDefaultKey(string key, Action<SC_EquipCard_SaveDefaultKey> cb)
        {
            // The key is sent as given, for example GetKey(1) for the second group; mDefualtKey
            // changes only on a successful response.
            mSaveDefaultKeyCb = cb;
            CS_EquipCard_SaveDefaultKey protoData = new CS_EquipCard_SaveDefaultKey() { DefaultKey = key };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_EquipCard.CMD_CS_EquipCard_SaveDefaultKey, protoData);
        }
        //响应设置默认组
        private void RespSaveDefaultKey(SocketSvc socketSvc, string cmdId, SC_EquipCard_SaveDefaultKey protoData)
        {
            // As in RespSave, a failed response leaves mDefualtKey unchanged but still reaches the
            // callback.
            if (!Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                //存储
                mDefualtKey = protoData.DefaultKey;
            }

            if (mSaveDefaultKeyCb != null)
            {
                Action<SC_EquipCard_SaveDefaultKey> cb = mSaveDefaultKeyCb;
                mSaveDefaultKeyCb = null;
                cb(protoData);
            }
        }
    }
}
