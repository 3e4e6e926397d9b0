/*
 * Loads the "CharacterCfg" rows and picks random characters from them. LoadCollection runs the
 * base load, then walks mDataMap once and copies every non-NPC row flagged IsValideForJJ into two
 * indexes: a flat list and a pool per Quality. The random getters read only these indexes.
 * GetClientSkillList and GetPlayerChaIdList read the base rows instead.
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class CharacterCfgCollection : CfgCollectionBase<CharacterCfgCollection, ChaInfo>
    {
        /// <summary>
        /// A quality becomes a key only when its first row is added, so no pool in this map is
        /// empty.
        /// </summary>
        Dictionary<EItemQuality, List<ChaInfo>> mQualityChaDict = new Dictionary<EItemQuality, List<ChaInfo>>();
        List<ChaInfo> mChaInfoList_IsValideForJJ = new List<ChaInfo>();

        public CharacterCfgCollection()
            : base()
        {

        }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "CharacterCfg");
            //player list to quality dic
            foreach (var item in this.mDataMap)
            {
                if (!item.Value.IsNPC && item.Value.IsValideForJJ)
                {

                    ChaInfo cha = item.Value;
                    mChaInfoList_IsValideForJJ.Add(cha);

                    if (!mQualityChaDict.ContainsKey(cha.Quality))
                    {
                        mQualityChaDict.Add(cha.Quality, new List<ChaInfo>());
                    }
                    mQualityChaDict[cha.Quality].Add(cha);

                }
            }
        }

        public ChaInfo GetRdCharacter()
        {
            return GetRdCharacter(mChaInfoList_IsValideForJJ);
        }

        /// <summary>
        /// Draws a quality from qualityList, then a character from that quality's pool. A quality
        /// listed twice fills two of the slots drawn from. Returns null for a null or empty list,
        /// or when the drawn quality has no pool.
        /// </summary>
        public ChaInfo GetRdCharacter(List<EItemQuality> qualityList)
        {
            if (qualityList == null || qualityList.Count == 0)
            {
                return null;
            }

            int index = Server.Common.RandomInstance.Rd.Next(0, qualityList.Count);
            EItemQuality rdQuality = qualityList[index];

            ChaInfo hitCha = null;
            if (mQualityChaDict.ContainsKey(rdQuality))
            {
                //对应品质角色池
                List<ChaInfo> lstConfig = mQualityChaDict[rdQuality];
                hitCha = GetRdCharacter(lstConfig);
            }

            return hitCha;
        }


        ChaInfo GetRdCharacter(List<ChaInfo> lst)
        {
            ChaInfo ret = null;
            // Returns null for an empty list. The list itself must not be null.
            if (lst.Count > 0)
            {
                int chaIndex = Server.Common.RandomInstance.Rd.Next(0, lst.Count);
                ret = lst[chaIndex];
            }
            return ret;
        }

        public List<int> GetClientSkillList(int characterId)
        {
            List<int> skillList = null;
            ChaInfo cha = GetCfgRow(characterId);
            if (cha != null)
            {
                // Falls back to SkillList when the row has no client skills. The result is null
                // only when GetCfgRow gives no row.
                if (cha.ClientSkillList.Count != 0)
                    skillList = cha.ClientSkillList;
                else
                    skillList = cha.SkillList;
            }

            return skillList;
        }

        public List<int> GetPlayerChaIdList()
        {
            List<int> lstResult = new List<int>();
            foreach (var t in mDataMap)
            {
                // Id 100 is skipped along with every NPC row. IsValideForJJ is not checked here,
                // unlike in the random pools.
                if (t.Key != 100 && !t.Value.IsNPC)
                {
                    lstResult.Add(t.Key);
                }
            }
            return lstResult;
        }
    }
}
