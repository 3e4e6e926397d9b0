/*
 * Holds one-off config objects from MiscCfg, where each row names its own class. Loading resolves
 * ClassName inside the Acme.Configs.Rich namespace, instantiates that class through ClassHelper
 * and lets it deserialize the row. The object is then filed under its runtime type name, which
 * GetMiscInfo<T> later looks up via typeof(T).Name. As a result, each class can appear only once,
 * and a subclass gets a slot apart from its base.
 */
using System;
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Common;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich.Mgr
{
    public class MiscCfgCollection : Singleton<MiscCfgCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;

        public Dictionary<string, MiscInfoBase> MiscMap
        {
            get { return mMiscMap; }
        }
        private Dictionary<string, MiscInfoBase> mMiscMap = new Dictionary<string, MiscInfoBase>();

        public void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "MiscCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            JArray datalist = mRepo.ReadCfgFile(fileName);
            foreach (JObject item in datalist)
            {
                string tTypeName = item["ClassName"].Value<string>();
                // Without an assembly-qualified name, Type.GetType searches only the calling
                // assembly and mscorlib and returns null if the name is not found there.
                Type tType = Type.GetType("Acme.Configs.Rich." + tTypeName);
                MiscInfoBase tMiscInfo = ClassHelper.Instantiat<MiscInfoBase>(tType, new Type[]{},new object[]{});
                tMiscInfo.Deserialize(item);

                // Keyed by the runtime type name; a second row naming the same class makes Add
                // throw.
                MiscMap.Add(tMiscInfo.GetType().Name, tMiscInfo);
            }
        }

        /// <summary>
        /// Returns null when no object of that exact type name was loaded or when the stored object
        /// is not a TMiscInfo.
        /// </summary>
        public TMiscInfo GetMiscInfo<TMiscInfo>() where TMiscInfo :MiscInfoBase
        {
            string typeName = typeof(TMiscInfo).Name;
            MiscInfoBase retInfo = null;
            mMiscMap.TryGetValue(typeName, out retInfo);
            return retInfo as TMiscInfo;
        }
    }
}
