/*
 * Base for table collections: each is a singleton that loads rows of type TRow from a named file
 * through CfgRepo and keeps them in a dictionary keyed by GetId. Subclasses implement
 * LoadCollection(repo) by calling the two-argument overload one or more times, and may then build
 * extra indexes from mDataMap.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich.Mgr{
    public abstract class CfgCollectionBase<TCollect, TRow> : Singleton<TCollect>, ICfgCollection
        where TCollect : class, ICfgCollection, ISingleton, IDisposable, new()
        where TRow : InfoBase, new() {

        protected bool mIsLoaded;
        protected CfgRepo mRepo;
        protected Dictionary<int, TRow> mDataMap = new Dictionary<int, TRow>();
        protected CfgCollectionBase() {
        }

        /// <summary>
        /// Each call adds to mDataMap without clearing it. A repeated id throws from Add, and an
        /// array element that is not a JSON object fails the cast.
        /// </summary>
        public virtual void LoadCollection(CfgRepo repo, string fileName) {
            mRepo = repo;

            JArray jArray = ReadCfg(fileName);
            foreach (JObject jObject in jArray) {
                TRow info = new TRow();
                info.Deserialize(jObject);
                mDataMap.Add(info.GetId(),info);
            }
        }

        public virtual JArray ReadCfg(string cfgName) {
            return mRepo.ReadCfgFile(cfgName);
        }

        public abstract void LoadCollection(CfgRepo repo);

        /// <summary>
        /// Returns null for an unknown id, since TRow is a class.
        /// </summary>
        public virtual TRow GetCfgRow(int id) {
            TRow ret;
            mDataMap.TryGetValue(id, out ret);
            return ret;
        }

        public virtual TRow GetCfgRow(string idOx) {
            return GetCfgRow(idOx.ParseToInt32());
        }

        /// <summary>
        /// Returns the live map itself, so changes made by callers affect later lookups.
        /// </summary>
        public virtual Dictionary<int, TRow> GetCfgMap() {
            return mDataMap;
        }
    }
}
