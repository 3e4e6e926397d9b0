/*
 * Loads the "EquipCardLvCfg" rows through the base class, then groups them by CardId and sorts
 * each group by Level. This lets a card's full level list and its highest level be read without
 * scanning. Single rows are found by a GenId key.
 */
using System;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class EquipCardLvCfgCollection : CfgCollectionBase<EquipCardLvCfgCollection, EquipCardLvInfo>
    {
        Dictionary<int, List<EquipCardLvInfo>> mCardIdInfoMap = new Dictionary<int, List<EquipCardLvInfo>>();

        public EquipCardLvCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "EquipCardLvCfg");
            // Grouping must finish before the sort below, because every row of a card has to be in
            // its list first.
            foreach (var t1 in mDataMap)
            {
                EquipCardLvInfo ccfg = t1.Value;
                if (!mCardIdInfoMap.ContainsKey(ccfg.CardId))
                {
                    mCardIdInfoMap.Add(ccfg.CardId, new List<EquipCardLvInfo>());
                }
                mCardIdInfoMap[ccfg.CardId].Add(ccfg);
            }

            foreach(var kv in mCardIdInfoMap)
            {
                List<EquipCardLvInfo> lst = kv.Value;
                // Sorts ascending by Level. For example, levels 3, 1 and 2 become 1, 2 and 3,
                // which is why GetTopLevelInfo can take the last element.
                lst.Sort((x, y) => x.Level - y.Level);
            }
        }

        public List<EquipCardLvInfo> GetLvInfoList(int cardId)
        {
            List<EquipCardLvInfo> ret = null;
            // Returns null for a card with no rows. Otherwise it returns the sorted list itself.
            mCardIdInfoMap.TryGetValue(cardId, out ret);
            return ret;
        }

        public EquipCardLvInfo GetTopLevelInfo(int cardId)
        {
            List<EquipCardLvInfo> lst = GetLvInfoList(cardId);
            if (lst == null || lst.Count == 0) 
            {
                return null;
            }
            // Relies on the ascending sort done at load. With levels 1, 2 and 3, it returns the
            // level 3 row.
            return lst[lst.Count - 1];
        }

        public EquipCardLvInfo GetEquipCardlvInfo(int cardId, int lv)
        {
            // The key is built with EquipCardLvInfo.GenId so it matches how the base rows were
            // keyed.
            int _id = EquipCardLvInfo.GenId(cardId, lv);
            return GetCfgRow(_id);
        }
    }
}
