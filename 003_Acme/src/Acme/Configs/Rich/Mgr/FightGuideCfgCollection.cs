/*
 * Reads the "FightGuideCfg" file into two maps. One maps the text of Name followed by Step to the
 * row. The other counts how many rows share each Name. Callers look up a step with the joined key
 * and the step count with the bare name.
 */
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class FightGuideCfgCollection : Singleton<FightGuideCfgCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;
        Dictionary<string, FightGuideInfo> mMap = new Dictionary<string, FightGuideInfo>();
        Dictionary<string, int> mGuideStep = new Dictionary<string, int>();

        public FightGuideCfgCollection()
        {

        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "FightGuideCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                FightGuideInfo ccfg = new FightGuideInfo();
                ccfg.Deserialize(jo);
                // The key is the two values written back to back, for example Name "Intro" with
                // Step 2 gives "Intro2". "A1" with step 1 and "A" with step 11 both give "A11",
                // and Dictionary.Add then throws.
                mMap.Add(string.Format("{0}{1}", ccfg.Name, ccfg.Step), ccfg);

                if (mGuideStep.ContainsKey(ccfg.Name))
                {
                    // Counts rows per Name, not the largest Step, so gaps in the step numbers do
                    // not change the count.
                    mGuideStep[ccfg.Name]++;
                }
                else
                {
                    mGuideStep.Add(ccfg.Name, 1);
                }
            }
        }

        /// <summary>
        /// Expects the joined Name and Step key built at load, not a bare name. An unknown key
        /// gives null.
        /// </summary>
        public FightGuideInfo GetFightGuideInfo(string name)
        {
            if (mMap.ContainsKey(name))
            {
                return mMap[name];
            }
            return null;
        }

        public int GetFightGuideStep(string name)
        {
            if (mGuideStep.ContainsKey(name))
            {
                return mGuideStep[name];
            }
            // A name with no rows gives 0.
            return 0;
        }
    }
}
