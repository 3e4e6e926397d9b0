/*
 * Loads the "ClientSkillLvCfg" rows twice: once through the base class, keyed by skillId*100+lv,
 * and once more to group them by SkillId. The two lookups answer "one level of a skill" and "all
 * levels of a skill".
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientSkillLvCfgCollection : CfgCollectionBase<ClientSkillLvCfgCollection, ClientSkillLv>
    {
        Dictionary<int, List<ClientSkillLv>> mMap = new Dictionary<int, List<ClientSkillLv>>();
        public ClientSkillLvCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientSkillLvCfg");
        }

        public override void LoadCollection(CfgRepo repo, string fileName)
        {
            // The base load must run first so that GetCfgRow works. The file is then read a second
            // time to build mMap.
            base.LoadCollection(repo, fileName);
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ClientSkillLv ccfg = new ClientSkillLv();
                ccfg.Deserialize(jo);
                // Rows keep file order within each SkillId, and no sort is applied.
                if(mMap.ContainsKey(ccfg.SkillId))
                {
                    mMap[ccfg.SkillId].Add(ccfg);
                }
                else
                {
                    List<ClientSkillLv> lst = new List<ClientSkillLv>();
                    lst.Add(ccfg);
                    mMap.Add(ccfg.SkillId, lst);
                }
            }
        }

        public List<ClientSkillLv> GetSkillLvList(int skillId)
        {
            // Returns null for a skill with no rows.
            if(mMap.ContainsKey(skillId))
            {
                return mMap[skillId];
            }
            return null;
        }

        //skillid*100+lv=id
        public ClientSkillLv GetCfgRow(int skillId, int lv)
        {
            // For example, skill 12 at level 3 gives key 1203. Levels of 100 or more land on
            // another skill's key: skill 12 at level 100 gives 1300, the same as skill 13 at level
            // 0.
            return GetCfgRow(skillId * 100 + lv);
        }
    }
}
