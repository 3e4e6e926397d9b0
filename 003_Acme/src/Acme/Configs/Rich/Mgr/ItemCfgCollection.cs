/*
 * Builds the item table from eleven config files. Each JSON row becomes an ItemInfo (or a subclass
 * chosen by ItemInfo.CreateItemInfo) and is added both to the base id map mDataMap and to a
 * sub-dictionary for its ItemType. GetItemInfo<T> casts a row down to the expected subclass.
 * GetItemTypeByTid derives a type by keeping only the top byte of a tid. LoadCollection must run
 * before any lookup, and RdMapItem needs at least one Map row to have been loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich.Mgr
{
    public class ItemCfgCollection : CfgCollectionBase<ItemCfgCollection, ItemInfo>
    {
        /// <summary>
        /// Second index over the same ItemInfo instances as mDataMap, grouped by each row's
        /// ItemType and then keyed by tid.
        /// </summary>
        private Dictionary<ItemType, Dictionary<int, ItemInfo>> mItemTypeMap = new Dictionary<ItemType, Dictionary<int, ItemInfo>>();

        public override void LoadCollection(CfgRepo repo)
        {
            mRepo = repo;
            LoadItemCfg("ItemCfg");
            LoadItemCfg("MapItemCfg");
            LoadItemCfg("HeadItemCfg");
            LoadItemCfg("AcheivItemCfg");
            LoadItemCfg("ClientItemCfg");
            LoadItemCfg("PartSmrItemCfg");
            LoadItemCfg("HaloItemCfg");
            LoadItemCfg("ChengHaoItemCfg");
            LoadItemCfg("ChaFragItemCfg");
            LoadItemCfg("BoxItemCfg");
            LoadItemCfg("ChaItemCfg");
        }

        public ItemInfo GetItemInfo(int tid)
        {
            return GetCfgRow(tid);
        }

        /// <summary>
        /// Returns null both for an unknown tid and for a row that is not a TItemInfo.
        /// </summary>
        public TItemInfo GetItemInfo<TItemInfo>(int tid) where TItemInfo : ItemInfo
        {
            return GetItemInfo(tid) as TItemInfo;
        }

        /// <summary>
        /// Clears the low 24 bits. For example, tid 0x01000005 (16777221) &gt;&gt; 24 gives 1, and
        /// &lt;&lt; 24 gives 0x01000000 (16777216).
        /// </summary>
        public ItemType GetItemTypeByTid(int tid)
        {
            return (ItemType)((tid >> 24) << 24);
        }

        /// <summary>
        /// Applies the same top-byte masking to an ItemType value, so any value with the same top
        /// byte maps to one type.
        /// </summary>
        public ItemType GetItemType(ItemType type)
        {
            return (ItemType)(((int)type >> 24) << 24);
        }

        /// <summary>
        /// Returns null when no row of that type was loaded; otherwise it returns the live inner
        /// dictionary, so changes the caller makes alter the index.
        /// </summary>
        public Dictionary<int, ItemInfo> GetItemCfgByItemType(ItemType itemType)
        {
            Dictionary<int, ItemInfo> retInfoDict = null;
            mItemTypeMap.TryGetValue(itemType, out retInfoDict);
            return retInfoDict;
        }



        /// <summary>
        /// Picks uniformly among the Map tids; Next's upper bound is exclusive, so every index from
        /// 0 to Count - 1 can come up. It requires Map rows to be loaded, because
        /// GetItemCfgByItemType returns null otherwise. The as cast yields null for a Map row that
        /// is not a MapItemInfo.
        /// </summary>
        public MapItemInfo RdMapItem()
        {
            Dictionary<int, ItemInfo> tidMapInfoDict = GetItemCfgByItemType(ItemType.Map);
            List<int> tidList = tidMapInfoDict.Keys.ToList();
            int rdNum = RandomInstance.Rd.Next(0, tidList.Count);
            int tempTid = tidList[rdNum];
            return tidMapInfoDict[tempTid] as MapItemInfo;
        }

        private void LoadItemCfg(string cfgName)
        {
            JArray datalist = ReadCfg(cfgName);
            foreach (JObject item in datalist)
            {
                ItemInfo tItemInfo = ItemInfo.CreateItemInfo(item);
                mDataMap.Add(tItemInfo.Tid, tItemInfo);

                Dictionary<int, ItemInfo> tInfoDict = GetOrCreateItemCfgByItemType(tItemInfo.ItemType);
                // Within one ItemType, a tid repeated across any of the eleven files makes this
                // Dictionary.Add throw.
                tInfoDict.Add(tItemInfo.Tid, tItemInfo);
            }
        }

        /// <summary>
        /// Creates and registers the inner dictionary the first time a type is seen, so later rows
        /// of that type share it.
        /// </summary>
        private Dictionary<int, ItemInfo> GetOrCreateItemCfgByItemType(ItemType itemType)
        {
            Dictionary<int, ItemInfo> retInfoDict = null;
            if (!mItemTypeMap.TryGetValue(itemType, out retInfoDict))
            {
                retInfoDict = new Dictionary<int, ItemInfo>();
                mItemTypeMap[itemType] = retInfoDict;
            }

            return retInfoDict;
        }
    }
    
}
