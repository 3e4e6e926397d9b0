/*
 * Base client item holding an entity id and a count. The config id is derived from the entity id
 * by ItemInfo.GetTidFromEid, and the config looked up by that id is cached. Subclasses override
 * DeserializeExtend to read type-specific extra bytes.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
namespace Acme.Client.Entities
{
    public class ItemEntity
    {
        /// <summary>
        /// 物品配置信息
        /// </summary>
        protected ItemInfo mItemInfo;

        /// <summary>
        /// 物品实体Id
        /// </summary>
        protected long mEid;

        /// <summary>
        /// 物品数量
        /// </summary>
        protected int mCnt = 1;
        public ItemEntity() { }

        protected void Init(int tid, int cnt = 1)
        {
            // Stores the config id as the entity id; Tid is then derived from it by GetTidFromEid.
            Eid = tid;
            Cnt = cnt;
        }

        /// <summary>
        /// 物品实体id
        /// </summary>
        public long Eid
        {
            get
            {
                return mEid;
            }
            set
            {
                mEid = value;
                // Clears the cached config so the next GetItemInfo looks it up again for the new
                // id.
                mItemInfo = null;
            }
        }

        /// <summary>
        /// 物品数量
        /// </summary>
        public int Cnt
        {
            get
            {
                return mCnt;
            }
            set
            {
                mCnt = value;
            }
        }

        /// <summary>
        /// 物品配置Id
        /// </summary>
        public int Tid
        {
            get
            {
                // Recomputed from the entity id on every read.
                return ItemInfo.GetTidFromEid(mEid);
            }
        }

        /// <summary>
        /// 物品配置信息
        /// </summary>
        /// <returns></returns>
        public ItemInfo GetItemInfo()
        {
            // A failed lookup leaves the cache null, so the next call tries again.
            if (mItemInfo == null)
            {
                mItemInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo(Tid);
            }
            return mItemInfo;
        }

        public T GetItemInfo<T>() where T : ItemInfo
        {
            // Returns null when the config is not of type T.
            return GetItemInfo() as T;
        }

        public virtual void DeserializeExtend(byte[] extend) { }
    }
}
