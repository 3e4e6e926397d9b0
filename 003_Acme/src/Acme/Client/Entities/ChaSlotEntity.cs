/*
 * Holds one slot's part-skin choice: a default config tid and an optional item eid chosen by the
 * user. Each is resolved to a PartSmrItemInfo from ItemCfgCollection when it is set. Setting
 * CustomEid derives CustomTid, which in turn resolves CustomSmrInfo, so the cached infos stay in
 * step with the ids. The getters prefer the custom skin over the default, and IsHide forces the
 * default for display.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

namespace Acme.Client.Entities
{
    public class ChaSlotEntity
    {
        private int mDefaultTid;
        /// <summary>
        /// 默认的teamPartId（配置里的tid）
        /// </summary>
        public int DefaultTid
        {
            get { return mDefaultTid; }
            set
            {
                mDefaultTid = value;
                // A tid of zero or below sets DefaultSmrInfo to null without a lookup.
                DefaultSmrInfo = mDefaultTid > 0 ? Singleton<ItemCfgCollection>.Instance.GetItemInfo<PartSmrItemInfo>(mDefaultTid) : null;
            }
        }
        /// <summary>
        /// 默认的patSmr信息
        /// </summary>
        public PartSmrItemInfo DefaultSmrInfo { get; private set; }

        private long mCustomEid;
        /// <summary>
        /// 用户自定义的teamPartEid（数据库ID）
        /// </summary>
        public long CustomEid
        {
            get { return mCustomEid; }
            set
            {
                mCustomEid = value;
                // An eid of zero or below resets CustomTid to 0, and through it sets CustomSmrInfo
                // to null.
                CustomTid = mCustomEid > 0 ? ItemInfo.GetTidFromEid(mCustomEid) : 0;
            }
        }

        private int mCustomTid;
        /// <summary>
        /// 用户自定义的teamPartId（配置里的tid）
        /// </summary>
        public int CustomTid
        {
            get { return mCustomTid; }
            private set
            {
                mCustomTid = value;
                CustomSmrInfo = mCustomTid > 0 ? Singleton<ItemCfgCollection>.Instance.GetItemInfo<PartSmrItemInfo>(mCustomTid) : null;
            }
        }
        /// <summary>
        /// 自定义的patSmr信息
        /// </summary>
        public PartSmrItemInfo CustomSmrInfo { get; private set; }
       

        /// <summary>
        /// 获得当前的PartSmr信息（自定义优先）
        /// </summary>
        /// <returns></returns>
        public PartSmrItemInfo GetCurPartSmr()
        {
            // Falls back to the default when no custom info is set. Returns null when neither info
            // is set.
            return CustomSmrInfo != null ? CustomSmrInfo : DefaultSmrInfo;
        }
        /// <summary>
        /// 获取当前显示的PartSmr信息
        /// </summary>
        /// <returns></returns>
        public PartSmrItemInfo GetCurShowingSmr()
        {
            return IsHide ? DefaultSmrInfo : GetCurPartSmr();
        }
        /// <summary>
        /// 是否影藏自定义的卡牌皮肤（显示默认皮肤）
        /// </summary>
        public bool IsHide { get; set; }
    }
}
