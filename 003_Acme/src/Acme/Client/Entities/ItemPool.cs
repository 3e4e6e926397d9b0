/*
 * Keeps a client-side pool of item stacks keyed by entity id, with a second index that groups the
 * same entries by their item type from config. Items enter only through AddItem, which writes both
 * indexes together, so lookups by eid and by type stay in step. Server updates go through
 * UpdateItem, which creates a zero-count entry when the eid is unknown and then overwrites its
 * count and extended data. Clearing the pool re-adds the coin, currency and experience entries, so
 * their shortcut properties keep resolving. ItemCntCheckPattern lets callers test owned totals
 * against several comparison rules in one call through CheckItemCnts.
 */
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace Acme.Client.Entities
{
    public class ItemPool
    {
        /// <summary>
        /// One owned-count rule: Tid selects the item, Cnt is the threshold and Pattern names the
        /// comparison in word or symbol form.
        /// </summary>
        public class ItemCntCheckPattern
        {
            public int Tid { get; set; }
            public int Cnt { get; set; }
            public string Pattern { get; set; }

            /// <summary>
            /// Returns false only when the named comparison fails. An unrecognised or null Pattern
            /// falls through the switch and passes. Example: Pattern "&gt;=" with Cnt 3 gives false
            /// for ownCnt 2 and true for 3.
            /// </summary>
            public bool Check(int ownCnt)
            {
                switch (Pattern)
                {
                    case "gt":
                    case ">":
                        if (ownCnt <= Cnt) return false;
                        break;
                    case "lt":
                    case "<":
                        if (ownCnt >= Cnt) return false;
                        break;
                    case "eq":
                    case "==":
                        if (ownCnt != Cnt) return false;
                        break;
                    case "gteq":
                    case ">=":
                        if (ownCnt < Cnt) return false;
                        break;
                    case "lteq":
                    case "<=":
                        if (ownCnt > Cnt) return false;
                        break;
                }

                return true;
            }
        }


        #region 核心

        private PlayerEntity mPlayer;

        /// <summary>
        /// Primary index from eid to item. AddItem, ClearItemPool and CleaItemPool each change it
        /// together with the type sub-maps.
        /// </summary>
        private Dictionary<long, ItemEntity> mEidItemMap = new Dictionary<long, ItemEntity>();

        /// <summary>
        /// Secondary index that groups items by the config type of their Tid. GetItemMap creates
        /// the sub-maps lazily.
        /// </summary>
        private Dictionary<ItemType, Dictionary<long, ItemEntity>> mTypeSubPoolMap =
            new Dictionary<ItemType, Dictionary<long, ItemEntity>>();

        #endregion

        public ItemPool()
        {
            ClearItemPool();
        }

        public Dictionary<long, ItemEntity> EidItemMap
        {
            get { return mEidItemMap; }
        }

        public ItemEntity CoinItem
        {
            get { return GetItem(CertainItemEid.Coin); }
        }

        public ItemEntity CurrencyItem
        {
            get { return GetItem(CertainItemEid.Currency); }
        }

        public ItemEntity ExpItem
        {
            get { return GetItem(CertainItemEid.Exp); }
        }

        public ItemEntity GetItem(long eid)
        {
            ItemEntity item = null;
            mEidItemMap.TryGetValue(eid, out item);
            return item;
        }

        /// <summary>
        /// Totals every stack with this tid and skips stacks whose count is zero or negative.
        /// Returns 0 when nothing matches.
        /// </summary>
        public int GetItemCnt(int tid)
        {
            var ret = 0;

            foreach (var one in mEidItemMap.Values)
            {
                if (one.Tid == tid && one.Cnt > 0)
                {
                    ret += one.Cnt;
                }
            }

            return ret;
        }

        /// <summary>
        /// Count of the single stack with this eid, or 0 when the eid is not in the pool.
        /// </summary>
        public int GetItemCnt(long eid)
        {
            int ret = 0;

            var item = GetItem(eid);
            if (item != null)
            {
                ret = item.Cnt;
            }

            return ret;
        }

        /// <summary>
        /// Applies a server snapshot. The count is replaced, not added, so repeated updates with
        /// Cnt 5 leave the stack at 5.
        /// </summary>
        public ItemEntity UpdateItem(ECE it)
        {
            var item = GetOrCreateItem(it.Eid);
            if (item != null)
            {
                item.Cnt = it.Cnt;
                item.DeserializeExtend(it.Extend);
            }

            return item;
        }

        #region AddItem

        /// <summary>
        /// New entries start at count 0 so that a following UpdateItem sets the real value. AddItem
        /// then indexes them by eid and by type.
        /// </summary>
        public ItemEntity GetOrCreateItem(long eid)
        {
            var item = GetItem(eid);
            if (item == null)
            {
                item = ItemFactory.CreateItem<ItemEntity>(eid);
                item.Cnt = 0;
                AddItem(item);
            }

            return item;
        }

        /// <summary>
        /// A new eid is stored in both indexes. For an existing eid, the incoming count is merged
        /// into the stored entry and the passed object is dropped; for example, existing 4 plus
        /// incoming 3 gives 7.
        /// </summary>
        private ItemEntity AddItem(ItemEntity item)
        {
            var existItem = GetItem(item.Eid);
            if (existItem == null)
            {
                mEidItemMap.Add(item.Eid, item);

                //按类型分类
                var itemType = Singleton<ItemCfgCollection>.Instance.GetItemTypeByTid(item.Tid);
                var itemMap = GetItemMap(itemType);
                itemMap.Add(item.Eid, item);

                return item;
            }

            existItem.Cnt += item.Cnt;
            return existItem;
        }

        /// <summary>
        /// Never returns null: a missing type gets an empty sub-map, which is stored and then
        /// returned.
        /// </summary>
        public Dictionary<long, ItemEntity> GetItemMap(ItemType itemType)
        {
            Dictionary<long, ItemEntity> dic = null;

            mTypeSubPoolMap.TryGetValue(itemType, out dic);
            if (dic == null)
            {
                dic = new Dictionary<long, ItemEntity>();
                mTypeSubPoolMap.Add(itemType, dic);
            }

            return dic;
        }

        #endregion

        #region DelItem

        /// <summary>
        /// Also called from the constructor, so a fresh or cleared pool always holds the three
        /// default entries at count 0.
        /// </summary>
        public void ClearItemPool()
        {
            mEidItemMap.Clear();
            mTypeSubPoolMap.Clear();

            //默认物品加入
            AddItem(new ItemEntity {Eid = CertainItemEid.Coin, Cnt = 0});
            AddItem(new ItemEntity {Eid = CertainItemEid.Currency, Cnt = 0});
            AddItem(new ItemEntity {Eid = CertainItemEid.Exp, Cnt = 0});
        }

        /// <summary>
        /// Removes every item of one type from the eid index, then empties that type's sub-map. A
        /// default entry of that type is removed too and is not re-added.
        /// </summary>
        public void CleaItemPool(ItemType itemType)
        {
            var itemMap = GetItemMap(itemType);

            foreach (var kv in itemMap)
            {
                if (mEidItemMap.ContainsKey(kv.Key)) mEidItemMap.Remove(kv.Key);
            }

            itemMap.Clear();
        }

        #endregion

        /// <summary>
        /// Returns true for an empty list and stops at the first rule that fails.
        /// </summary>
        public bool CheckItemCnts(IEnumerable<ItemCntCheckPattern> patternList)
        {
            foreach (var pattern in patternList)
            {
                // Sums every stack with the pattern's Tid, and a missing item counts as 0.
                var cnt = GetItemCnt(pattern.Tid);
                if (!pattern.Check(cnt))
                    return false;
            }

            return true;
        }
    }
}
