/*
 * Holds one VIP level row loaded from JSON: the level, its name, the VIP point range it covers, a
 * goods id, a list of award items and a set of per-level privileges. GetId returns the level
 * number, so a table of these rows is looked up by level. Deserialize is the only writer of the
 * backing fields, since every property is getter-only. Privileges come in two kinds, integer
 * amounts and boolean switches, and each is read from a JSON key spelled exactly like its property
 * name.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    /// <summary>
    /// VIP等级图工具策划配表
    /// </summary>
    public class VipLvInfo : InfoBase
    {
        public VipLvInfo()
        { }

        public VipLvInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        private int mVipLv;
        public int VipLv
        {
            get
            {
                return mVipLv;
            }
        }

        private string mName = string.Empty;
        public string Name
        {
            get
            {
                return mName;
            }
        }

        /// <summary>
        /// Lower and upper VIP point bounds as given in the table. Nothing here checks that the
        /// minimum is not above the maximum or that the ranges of neighbouring levels meet.
        /// </summary>
        private int mMinVipPoint;
        public int MinVipPoint
        {
            get
            {
                return mMinVipPoint;
            }
        }


        private int mMaxVipPoint;
        public int MaxVipPoint
        {
            get
            {
                return mMaxVipPoint;
            }
        }


        /// <summary>
        /// The getter hands out this list itself, so anything a caller adds or removes changes the
        /// loaded config row.
        /// </summary>
        private List<TidCnt> mAwards = new List<TidCnt>();
        public List<TidCnt> Awards
        {
            get
            {
                return mAwards;
            }
        }

        private int mVipGoodsId;
        public int VipGoodsId
        {
            get
            {
                return mVipGoodsId;
            }
        }


        /// <summary>
        /// The int privileges from here on are amounts taken from the table with no range check, so
        /// a zero or negative value passes through unchanged.
        /// </summary>
        private int mPrivilege_每日魔王体力增加;
        public int Privilege_每日魔王体力增加
        {
            get
            {
                return mPrivilege_每日魔王体力增加;
            }
        }


        private int mPrivilege_每日免费换将次数增加;
        public int Privilege_每日免费换将次数增加
        {
            get
            {
                return mPrivilege_每日免费换将次数增加;
            }
        }


        private int mPrivilege_每日免费探索次数增加;
        public int Privilege_每日免费探索次数增加
        {
            get
            {
                return mPrivilege_每日免费探索次数增加;
            }
        }


        private int mPrivilege_每日免费转盘次数增加;
        public int Privilege_每日免费转盘次数增加
        {
            get
            {
                return mPrivilege_每日免费转盘次数增加;
            }
        }


        private int mPrivilege_神秘商店每日免费刷新增加;
        public int Privilege_神秘商店每日免费刷新增加
        {
            get
            {
                return mPrivilege_神秘商店每日免费刷新增加;
            }
        }


        private int mPrivilege_免费扫荡魔王次数增加;
        public int Privilege_免费扫荡魔王次数增加
        {
            get
            {
                return mPrivilege_免费扫荡魔王次数增加;
            }
        }


        /// <summary>
        /// The bool privileges from here on are switches read with Value&lt;bool&gt;, so the table
        /// must hold JSON booleans for them.
        /// </summary>
        private bool mPrivilege_是否可以观战聊天;
        public bool Privilege_是否可以观战聊天
        {
            get
            {
                return mPrivilege_是否可以观战聊天;
            }
        }


        private bool mPrivilege_是否家园掠夺托管功能;
        public bool Privilege_是否家园掠夺托管功能
        {
            get
            {
                return mPrivilege_是否家园掠夺托管功能;
            }
        }


        private bool mPrivilege_是否家园掠夺可跳过;
        public bool Privilege_是否家园掠夺可跳过
        {
            get
            {
                return mPrivilege_是否家园掠夺可跳过;
            }
        }


        private bool mPrivilege_是否比赛可查看投票票数;
        public bool Privilege_是否比赛可查看投票票数
        {
            get
            {
                return mPrivilege_是否比赛可查看投票票数;
            }
        }


        private bool mPrivilege_是否每日签到金币双倍;
        public bool Privilege_是否每日签到金币双倍
        {
            get
            {
                return mPrivilege_是否每日签到金币双倍;
            }
        }

        private bool mPrivilege_是否每日签到宝石双倍;
        public bool Privilege_是否每日签到宝石双倍
        {
            get
            {
                return mPrivilege_是否每日签到宝石双倍;
            }
        }

        private bool mPrivilege_是否每日签到万能碎片双倍;
        public bool Privilege_是否每日签到万能碎片双倍
        {
            get
            {
                return mPrivilege_是否每日签到万能碎片双倍;
            }
        }

        private bool mPrivilege_是否每日签到建材宝箱双倍;
        public bool Privilege_是否每日签到建材宝箱双倍
        {
            get
            {
                return mPrivilege_是否每日签到建材宝箱双倍;
            }
        }

        private int mPrivilege_每日任务免费刷新次数增加;
        public int Privilege_每日任务免费刷新次数增加
        {
            get
            {
                return mPrivilege_每日任务免费刷新次数增加;
            }
        }

        /// <summary>
        /// Another integer amount, read as it stands from its own key.
        /// </summary>
        private int mPrivilege_赛季奖励加成;
        public int Privilege_赛季奖励加成
        {
            get
            {
                return mPrivilege_赛季奖励加成;
            }
        }

        /// <summary>
        /// VIP玩家官员战斗难度，数值越大越强。
        /// </summary>
        private int mPrivilege_AILevel = 98;//初期程序没有，服务端暂时设为98，VIP数据加倍器打满
        /// <summary>
        /// The 98 default only lasts on an instance that was never deserialized, because
        /// Deserialize always reads Privilege_AILevel and overwrites it.
        /// </summary>
        public int Privilege_AILevel
        {
            get
            {
                return mPrivilege_AILevel;
            }
        }

        /// <summary>
        /// The level serves as the row key, so two rows with the same VipLv give the same id.
        /// </summary>
        public override int GetId()
        {
            return this.VipLv;
        }

        public override void Deserialize(JObject rawData)
        {
            // The scalar keys below are read without a fallback and are expected in every row.
            this.mVipLv = rawData["VipLv"].Value<int>();
            this.mName = rawData["Name"].Value<string>();
            this.mMinVipPoint = rawData["MinVipPoint"].Value<int>();
            this.mMaxVipPoint = rawData["MaxVipPoint"].Value<int>();
            this.mVipGoodsId = rawData["VipGoodsId"].Value<int>();

            // Each element of the Awards array must be a JSON object. It is turned into a TidCnt
            // and appended in array order.
            JArray jarr = rawData.GetValue<JArray>("Awards");
            foreach (JObject jobj in jarr)
            {
                mAwards.Add(new TidCnt(jobj));
            }

            // Each privilege is read from its own key, so the order of these assignments does not
            // affect the result.
            mPrivilege_是否每日签到金币双倍 = rawData["Privilege_是否每日签到金币双倍"].Value<bool>();
            mPrivilege_是否每日签到宝石双倍 = rawData["Privilege_是否每日签到宝石双倍"].Value<bool>();
            mPrivilege_是否每日签到万能碎片双倍 = rawData["Privilege_是否每日签到万能碎片双倍"].Value<bool>();
            mPrivilege_是否每日签到建材宝箱双倍 = rawData["Privilege_是否每日签到建材宝箱双倍"].Value<bool>();
            mPrivilege_每日魔王体力增加 = rawData["Privilege_每日魔王体力增加"].Value<int>();
            mPrivilege_每日免费换将次数增加 = rawData["Privilege_每日免费换将次数增加"].Value<int>();
            mPrivilege_每日免费探索次数增加 = rawData["Privilege_每日免费探索次数增加"].Value<int>();
            mPrivilege_每日免费转盘次数增加 = rawData["Privilege_每日免费转盘次数增加"].Value<int>();
            mPrivilege_神秘商店每日免费刷新增加 = rawData["Privilege_神秘商店每日免费刷新增加"].Value<int>();
            mPrivilege_免费扫荡魔王次数增加 = rawData["Privilege_免费扫荡魔王次数增加"].Value<int>();
            mPrivilege_是否可以观战聊天 = rawData["Privilege_是否可以观战聊天"].Value<bool>();
            mPrivilege_是否家园掠夺托管功能 = rawData["Privilege_是否家园掠夺托管功能"].Value<bool>();
            mPrivilege_是否家园掠夺可跳过 = rawData["Privilege_是否家园掠夺可跳过"].Value<bool>();
            mPrivilege_是否比赛可查看投票票数 = rawData["Privilege_是否比赛可查看投票票数"].Value<bool>();
            mPrivilege_每日任务免费刷新次数增加 = rawData["Privilege_每日任务免费刷新次数增加"].Value<int>();
            mPrivilege_赛季奖励加成 = rawData["Privilege_赛季奖励加成"].Value<int>();
            mPrivilege_AILevel = rawData["Privilege_AILevel"].Value<int>();
        }

    }
}
