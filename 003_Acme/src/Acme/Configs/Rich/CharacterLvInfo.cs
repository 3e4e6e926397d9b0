/*
 * Describes one level of one character: the items needed to reach it, the skill levels it grants,
 * and a raw RefObj object kept as JSON. Deserialize derives the row id from ChaId and Level with
 * GenId, so callers can use the same formula to build a lookup key. The helper methods scan the
 * loaded lists in order and return the first match or null.
 */
using System.Collections.Generic;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class CharacterLvInfo : InfoBase
    {
        int mId;
        int mChaId;
        int mLevel;
        /// <summary>
        /// Public field behind RefObj; the as cast leaves it null when the RefObj key is missing or
        /// is not an object.
        /// </summary>
        public JObject mRefObj;
        List<TidCnt> mUpgradeNeeds = new List<TidCnt>();

        public List<SkillAndLv> SkillLvList = new List<SkillAndLv>();
        public CharacterLvInfo()
        {}
        public CharacterLvInfo(JObject rawData)
        {
            Deserialize(rawData);
        }
        /// <summary>
        /// Packs character and level into one key: chaId 12 and lv 5 give 1205. The key stays
        /// unique only while levels stay between 0 and 99. Level 100 of character 1 gives 200, the
        /// same as level 0 of character 2.
        /// </summary>
        public static int GenId(int chaId, int lv)
        {
            return chaId * 100 + lv;
        }
        public int Id 
        { 
            get { return mId; } 
        }
        public int ChaId 
        {
            get { return mChaId; }
        }

        public int Level
        {
            get { return mLevel; }
        }

        public JObject RefObj
        {
            get { return mRefObj; }
        }

        public List<TidCnt> UpgradeNeeds
        {
            get { return mUpgradeNeeds; }
        }

        public override int GetId()
        {
            return mId;
        }

        public override void Deserialize(JObject rawData)
        {
            mChaId = rawData["ChaId"].Value<int>();
            mLevel = rawData["Level"].Value<int>();
            mId = GenId(mChaId, mLevel);
            mRefObj = rawData["RefObj"] as JObject;
            JArray itemArray = rawData["UpgradeNeeds"] as JArray;
            // The as cast gives null for a missing UpgradeNeeds key, and the foreach then throws.
            // Each element is cast to JObject, so a non-object element throws too.
            foreach (JObject item in itemArray)
            {
                mUpgradeNeeds.Add(new TidCnt(item));
            }

            // The JSON key is SkillLvUpList while the property is SkillLvList; SkillAndLv reads
            // each entry from lowercase skill and lv keys.
            JArray skillArray = rawData["SkillLvUpList"] as JArray;
            foreach (var skill in skillArray)
            {
                SkillLvList.Add(new SkillAndLv((JObject)skill));
            }
        }

        /// <summary>
        /// Returns the first entry whose SkillId matches, or null when this level lists nothing for
        /// that skill.
        /// </summary>
        public SkillAndLv GetSkillAndLv(int skillId)
        {
            SkillAndLv skillAndLv = null;
            foreach (var t in SkillLvList)
            {
                if (t.SkillId == skillId)
                {
                    skillAndLv = t;
                    break;
                }
            }
            return skillAndLv;
        }

        /**< 获得升级时需要的碎片需求 */
        public TidCnt GetNeedFrag()
        {
            // Takes the first need that is not coin. With needs [coin 500, fragment 20] it returns
            // the fragment entry. It returns null if every need is coin or the list is empty.
            TidCnt needCnt = null;
            foreach (TidCnt tmpNeed  in mUpgradeNeeds)
            {
                if (tmpNeed.Tid != CertainItemTid.Coin)
                {
                    needCnt = tmpNeed;
                    break;
                }
            }
            return needCnt;
        }

        /**< 获得升级时候需要的金币 */
        public TidCnt GetNeedCion()
        {
            // Mirror of GetNeedFrag: returns the first need whose Tid is the coin id, or null when
            // no coin cost is listed.
            TidCnt needCnt = null;
            foreach (TidCnt tmpNeed in mUpgradeNeeds)
            {
                if (tmpNeed.Tid == CertainItemTid.Coin)
                {
                    needCnt = tmpNeed;
                    break;
                }
            }
            return needCnt;
        }
    }

    /// <summary>
    /// Pairs a skill id with a level; it is built only from a JObject, since there is no
    /// parameterless constructor.
    /// </summary>
    public class SkillAndLv
    {
        public SkillAndLv(JObject jObject)
        {
            Deserialize(jObject);
        }
        public int SkillId { get; set; }
        public int Lv { get; set; }
        public void Deserialize(JObject rawData)
        {
            SkillId = rawData["skill"].Value<int>();
            Lv = rawData["lv"].Value<int>();
        }
    }

}
