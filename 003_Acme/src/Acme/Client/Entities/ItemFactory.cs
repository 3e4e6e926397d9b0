/*
 * Creates item entities from a config id, an entity id or a config object. The overloads chain
 * from entity id to config id to config, and the config's ItemType picks the subclass: Buff, Box
 * or plain ItemEntity. TCList2ECList converts count lists keyed by config id into EidCnt entries,
 * keeping their order.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System;
using System.Collections.Generic;
namespace Acme.Client.Entities
{
    class ItemFactory : Singleton<ItemFactory>
    {
        public ItemFactory() { }

        public static List<EidCnt> TCList2ECList(List<TidCnt> tcLIst)
        {
            List<EidCnt> eclist = new List<EidCnt>();
            foreach (TidCnt tc in tcLIst)
            {
                eclist.Add(new EidCnt(tc));
            }
            return eclist;
        }

        /// <summary>
        /// 根据实体Id创建ItemEntity
        /// </summary>
        /// <param name="eid">实体id</param>
        /// <returns></returns>
        public static TItem CreateItem<TItem>(long eid) where TItem : ItemEntity
        {
            // The config id is recovered from the entity id and used for the lookup.
            int tid = ItemInfo.GetTidFromEid(eid);
            TItem item = CreateItem<TItem>(tid);
            // The config-object overload set Eid to the config id; this line replaces it with the
            // real entity id.
            item.Eid = eid;
            return item;
        }

        /// <summary>
        /// 通过物品配置Id创建物品实体
        /// </summary>
        /// <param name="tid">配置Id</param>
        /// <returns></returns>
        public static TItem CreateItem<TItem>(int tid) where TItem : ItemEntity
        {
            ItemInfo cfg = Singleton<ItemCfgCollection>.Instance.GetItemInfo(tid);
            if (cfg == null)
            {
                // An unknown config id throws instead of returning null.
                throw new Exception("无法创建物品：  " + tid);
            }
            return CreateItem<TItem>(cfg);
        }

        /// <summary>
        /// 根据配置信息对象创建实体
        /// </summary>
        /// <param name="itemInfo"></param>
        /// <returns></returns>
        public static TItem CreateItem<TItem>(ItemInfo itemInfo) where TItem : ItemEntity
        {
            TItem item = null;
            ItemEntity itemEntity = null;
            switch (itemInfo.ItemType)
            {
                case ItemType.Buff:
                    itemEntity = new BuffItemEntity();
                    break;

                case ItemType.Box:
                    itemEntity = new BoxItemEntity();
                    break;

                default:
                    itemEntity = new ItemEntity();
                    break;
            }
            // Eid starts as the config id.
            itemEntity.Eid = itemInfo.Tid;
            // The as-cast yields null when the created subclass is not a TItem, for example asking
            // for BuffItemEntity with a Box config.
            item = itemEntity as TItem;
            return item;
        }
    }
}
