/*
 * Groups dialogue rows from StoryCfg into stories. Each row becomes a DlgInfo, and its StoryId
 * selects or creates the StoryInfo it is appended to. Rows of one story may therefore be spread
 * across the file, and they are added in file order. GetStoryInfo returns null for an id that has
 * no rows.
 */
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich.Mgr
{
    public class StoryCfgCollection : Singleton<StoryCfgCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "StoryCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            JArray datalist = mRepo.ReadCfgFile(fileName);
            foreach (JObject item in datalist)
            {
                DlgInfo dlgInfo = new DlgInfo();
                dlgInfo.Deserialize(item);
                StoryInfo tStoryInfo = GetOrCreateStoryInfo(dlgInfo.StoryId);
                tStoryInfo.AddStoryDlg(dlgInfo);
            }
        }

        public StoryInfo GetStoryInfo(int storyId)
        {
            StoryInfo retInfo = null;
            mStoryMap.TryGetValue(storyId, out retInfo);
            return retInfo;
        }

        /// <summary>
        /// Creates and registers a StoryInfo the first time an id is seen; later calls return that
        /// same instance.
        /// </summary>
        private StoryInfo GetOrCreateStoryInfo(int storyId)
        {
            if (!mStoryMap.ContainsKey(storyId))
            {
                StoryInfo tInfo = new StoryInfo(storyId);
                mStoryMap.Add(storyId, tInfo);
                return tInfo;
            }
            return GetStoryInfo(storyId);
        }
        private Dictionary<int, StoryInfo> mStoryMap = new Dictionary<int, StoryInfo>();
    }
}
