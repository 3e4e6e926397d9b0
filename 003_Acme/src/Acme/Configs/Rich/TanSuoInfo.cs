/*
 * Describes one purchasable entry on the explore page: what it drops, what it costs as a TidCnt, a
 * buy limit, a validity window and an Extend object carrying optional round-robin step ids and
 * discount settings. Deserialize fills every field, and the later methods read them: IsInValidity
 * checks the window, IsNPoll and CurPollStep choose the step, GetDiscountNeed works out the
 * current cost, and the DiscountDate and DiscountPrice methods expose the raw discount settings.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    // 探索页面中购买项的配置
    
    public class TanSuoInfo : InfoBase
    {

        #region Field And Properties

        private int mId;
        /// <summary>
        /// 每一项的唯一ID
        /// </summary>	
        public int Id { get { return mId; } }

        private string mName = String.Empty;
        public string Name { get { return mName; } }


        private int mDropId;
        /// <summary>
        /// 获得物品的ID
        /// </summary>
        public int DropId { get { return mDropId; } }


        private int mDropCnt;
        /// <summary>
        /// 获得物品的数量
        /// </summary>
        public int DropCnt { get { return mDropCnt; } }

        private TidCnt mNeed;
        public TidCnt Need { get { return mNeed; } }


        private int mLimitBuyCnt;
        /// <summary>
        /// 购买的次数限制
        /// </summary>
        public int LimitBuyCnt { get { return mLimitBuyCnt; } }


        /// <summary>
        /// The defaults run from 100 days before the object is created to 1000 days after it, so an
        /// entry without a two-element Validity counts as open.
        /// </summary>
        private DateTime mFromDate = DateTime.Now.AddDays(-100);
        private DateTime mToDate = DateTime.Now.AddDays(1000);
        #region CountDown Relate

        public DateTime FromDate { get { return mFromDate; } }
        public DateTime ToDate { get { return mToDate; } }

        private JObject mExtend;
        /// <summary>
        /// 用于配置其它功能的扩展字段
        /// </summary>
        public JObject Extend { get { return mExtend; } }

        private List<int> mStepIdList = new List<int>();
        /// <summary>
        /// 此项需要N件时，轮询模式取不同的项目
        /// </summary>
        public List<int> StepIdList { get { return mStepIdList; } }

        private string mTag = string.Empty;
        public string Tag { get { return mTag; } }
        private int mShowType;
        public int ShowType { get { return mShowType; } }


        private bool mIsShowCountDown = false;
        /// <summary>
        /// 是否显示倒计时
        /// </summary>
        public bool IsShowCountDown
        {
            get { return mIsShowCountDown; }
            set { mIsShowCountDown = value; }
        }


        public string ToggleImage {get;set;}
        public string ShowImage {get;set;}
        #endregion

        #endregion

        #region Methods

        public bool IsInValidity()
        {
            var curTime = DateTime.Now;
            // Both bounds are exclusive, so a time exactly equal to FromDate or ToDate is outside
            // the window.
            return (curTime > mFromDate && curTime < mToDate) ? true : false;
        }

        /// <summary>
        /// Applies the same exclusive check to a time supplied by the caller rather than the local
        /// clock.
        /// </summary>
        public bool IsInValidityClient(DateTime now)
        {
            return (now > mFromDate && now < mToDate) ? true : false;
        }

        public override int GetId()
        {
            return mId;
        }

        public override void Deserialize(JObject rawData)
        {
            mId = rawData.GetValue<int>("Id");
            mName = rawData.GetValue<string>("Name");
            mDropId = rawData.GetValue<int>("DropId");
            mDropCnt = rawData.GetValue<int>("DropCnt");

            mNeed = new TidCnt(rawData.GetValue<JObject>("Need"));
            mLimitBuyCnt = rawData.GetValue<int>("LimitBuyCnt");
            mExtend = rawData.GetValue<JObject>("Extend");
            mTag = rawData.GetValue<string>("Tag");
            mShowType = rawData.GetValue<int>("ShowType");

            var paraJo = rawData.GetValue<JObject>("ParaObj",null);
            ToggleImage = paraJo.GetValue<string>("ToggleImage", string.Empty);
            ShowImage = paraJo.GetValue<string>("ShowImage", string.Empty);

            var jArrValidity = rawData.GetValue<JArray>("Validity");
            // Only an array of exactly two entries sets the window and turns on the countdown. Any
            // other length keeps the wide defaults with no countdown. DateTime.Parse reads the
            // text using the current culture.
            if (jArrValidity.Count == 2)
            {
                mIsShowCountDown = true;
                mFromDate = DateTime.Parse(jArrValidity[0].Value<string>());
                mToDate = DateTime.Parse(jArrValidity[1].Value<string>());
            }

            if (mExtend != null)
            {
                // Step ids are read from Extend, so an entry with no Extend or no StepIdList is
                // not polled.
                var jArrStepIdList = mExtend.GetValue<JArray>("StepIdList",null);
                if(jArrStepIdList != null)
                {
                    foreach (var jo in jArrStepIdList)
                    {
                        mStepIdList.Add(jo.Value<Int32>());
                    }
                }
            } 
        }

        public bool IsNPoll()
        {
            return mStepIdList.Count > 0;
        }

        /// <summary>
        /// The result is the remainder after dividing by the step count, so this is only for
        /// entries where IsNPoll is true. With 3 steps and buyCnt 7, it returns step 1.
        /// </summary>
        public int CurPollStep(int buyCnt)
        {
            return buyCnt % mStepIdList.Count;
        }

        /// <summary>
        /// The discount applies only when today's date lies between the start and end dates,
        /// counting both days, and Price is above zero. Any missing or unparseable date, or a Price
        /// of zero or less, returns the normal Need. With Need of Tid 5, Cnt 100 and Price 60, the
        /// result is Tid 5, Cnt 60.
        /// </summary>
        public TidCnt GetDiscountNeed()
        {
            var dlStr = mExtend.GetValue<string>("DiscountDate_End", string.Empty);
            if (string.IsNullOrEmpty(dlStr))
            {
                return mNeed;
            }
            DateTime th;
            if (!DateTime.TryParse(dlStr, out th))
            {
                return mNeed;
            }
            // Compares only date parts, so the whole end day still counts as discounted.
            th = th.Date;
            if (DateTime.Now.Date > th)
            {
                return mNeed;
            }


            var dfStr = mExtend.GetValue<string>("DiscountDate_Start", string.Empty);
            if (string.IsNullOrEmpty(dfStr))
            {
                return mNeed;
            }
            DateTime df;
            if (!DateTime.TryParse(dfStr, out df))
            {
                return mNeed;
            }
            df = df.Date;
            if (DateTime.Now.Date < df)
            {
                return mNeed;
            }

            var discount = mExtend.GetValue<int>("Price", 0);
            if(discount <= 0)
            {
                return mNeed;
            }

            // A new TidCnt is built, so mNeed keeps its original count.
            return new TidCnt { Tid = mNeed.Tid, Cnt = discount };
        }

        public DateTime DiscountDate_Start()
        {
            // A missing start gives MaxValue. Text that TryParse cannot read leaves df as
            // DateTime.MinValue.
            DateTime df = DateTime.MaxValue;
            var dfStr = mExtend.GetValue<string>("DiscountDate_Start", string.Empty);
            if (!string.IsNullOrEmpty(dfStr))
            {
                DateTime.TryParse(dfStr, out df);
            }
            return df;
        }

        public DateTime DiscountDate_End()
        {
            DateTime th = DateTime.MinValue;
            var dlStr = mExtend.GetValue<string>("DiscountDate_End", string.Empty);
            if (!string.IsNullOrEmpty(dlStr))
            {
                DateTime.TryParse(dlStr, out th);
            }
            // Adding a day makes the end an exclusive bound at the start of the day after the last
            // discount date. A missing end gives MinValue plus one day.
            return th.AddDays(1);
        }

        public int DiscountPrice()
        {
            // Returns Price, or the normal cost when Price is absent, without checking the
            // discount dates or whether the price is positive, unlike GetDiscountNeed.
            var discount = mExtend.GetValue("Price", mNeed.Cnt);
            return discount;
        }

        #endregion
    }
}
