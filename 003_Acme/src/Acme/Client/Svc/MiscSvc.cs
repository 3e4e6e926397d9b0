/*
 * Caches server-provided key/value strings keyed by Misc_ExtElemKey. RespGetExtElemList replaces
 * the whole cache from a bulk reply. ReqGetExtElem fetches a single key and queues a callback for
 * it, and RespGetExtElem stores the value and releases every callback queued for that key.
 */
using System;
using System.Collections.Generic;

namespace Acme.Client.Svc
{
    internal class MiscSvc : Server.Common.Singleton<MiscSvc>
    {
        private Dictionary<Protoes.Misc_ExtElemKey,String> mMiscMap = new Dictionary<Protoes.Misc_ExtElemKey,String>();
        private Dictionary<Protoes.Misc_ExtElemKey, List<Action<Protoes.SC_Misc_GetExtElem>>> mGetExtElemCbs = new Dictionary<Protoes.Misc_ExtElemKey, List<Action<Protoes.SC_Misc_GetExtElem>>>();

        public MiscSvc() { }

        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<Protoes.SC_Misc_GetExtElemList>(Protoes.CMD_Misc.CMD_SC_Misc_GetExtElemList, RespGetExtElemList));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<Protoes.SC_Misc_GetExtElem>(Protoes.CMD_Misc.CMD_SC_Misc_GetExtElem, RespGetExtElem));
        }

        public void Clear()
        {
            this.mMiscMap.Clear();
        }

        public String GetExtElem(Protoes.Misc_ExtElemKey key)
        {
            String retVal = null;
            // Returns null for a key not yet received, since TryGetValue leaves the out string at
            // its default.
            this.mMiscMap.TryGetValue(key, out retVal);
            return retVal;
        }

        public void ReqGetExtElemList()
        {
            Protoes.CS_Misc_GetExtElemList proto = new Protoes.CS_Misc_GetExtElemList()
            {
                
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Misc.CMD_CS_Misc_GetExtElemList, proto);
        }

        private void RespGetExtElemList(Net.SocketSvc session, string cmdId, Protoes.SC_Misc_GetExtElemList protoData)
        {
            // The bulk reply replaces the whole cache; Dictionary.Add throws if the list repeats a
            // key.
            this.mMiscMap.Clear();

            foreach(Protoes.Misc_ExtElemKeyVal item in protoData.ExtElemList)
            {
                this.mMiscMap.Add(item.Key, item.Val);
            }            
        }

        public void ReqGetExtElem(Protoes.Misc_ExtElemKey key, Action<Protoes.SC_Misc_GetExtElem> cb)
        {
            if (cb != null)
            {
                List<Action<Protoes.SC_Misc_GetExtElem>> cbs;
                // Callbacks are queued per key, so two calls for the same key before a reply both
                // wait in one list. A null cb still sends the request but queues nothing.
                if (!this.mGetExtElemCbs.TryGetValue(key, out cbs))
                {
                    cbs = new List<Action<Protoes.SC_Misc_GetExtElem>>();
                    this.mGetExtElemCbs[key] = cbs;
                }
                cbs.Add(cb);
            }
            Protoes.CS_Misc_GetExtElem proto = new Protoes.CS_Misc_GetExtElem()
            {
                Key = key,
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Misc.CMD_CS_Misc_GetExtElem, proto);
        }        

        private void RespGetExtElem(Net.SocketSvc session, string cmdId, Protoes.SC_Misc_GetExtElem protoData)
        {
            this.mMiscMap[protoData.ExtElem.Key] = protoData.ExtElem.Val;

            List<Action<Protoes.SC_Misc_GetExtElem>> cbs;
            if (this.mGetExtElemCbs.TryGetValue(protoData.ExtElem.Key, out cbs))
            {
                // The list is removed before the callbacks run. As a result, the first reply for a
                // key fires every queued callback (both of two pending ones, for example), and a
                // callback that requests the same key again starts a new list.
                this.mGetExtElemCbs.Remove(protoData.ExtElem.Key);
                foreach (Action<Protoes.SC_Misc_GetExtElem> cb in cbs)
                {
                    cb(protoData);
                }
            }
        }
    }
}
