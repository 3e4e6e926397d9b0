/*
 * Holds one time-limited activity row loaded from JSON and answers whether a moment falls inside
 * it. An instance is filled by Deserialize, called either from the JObject constructor or after
 * the empty one, and is then read through getter-only properties. IsInTime checks a full date-time
 * against the activity's start and end. The two static IsInTimeScope overloads check a time of day
 * against a flat list of start/end pairs; the JArray form parses strings and passes the result to
 * the list form. Every bound is exclusive.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;


namespace Acme.Configs.Rich
{
    /// <summary>
    /// 限时活动信息类
    /// </summary>
    public class TimeLimitActivityInfo : InfoBase
    {
        private int mId;
        private string mName = string.Empty;
        private string mDesc = string.Empty;
        /// <summary>
        /// Both dates default to midnight of the day the instance is built, so an instance that was
        /// never deserialized has equal bounds and IsInTime returns false for any input.
        /// </summary>
        private DateTime mStartTime = DateTime.Now.Date;
        private DateTime mEndTime = DateTime.Now.Date;
        private JObject mPara = new JObject();
        private string mIcon = string.Empty;

        public TimeLimitActivityInfo()
        { }

        public TimeLimitActivityInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        /// <summary>
        /// Reads tsList as consecutive pairs [start0, end0, start1, end1, ...]. For example,
        /// [08:00, 10:00, 14:00, 16:00] with curTs 09:30 matches the first pair, while exactly
        /// 10:00 or 14:00 matches neither. Fewer than two entries gives false.
        /// </summary>
        public static bool IsInTimeScope(List<TimeSpan> tsList, TimeSpan curTs)
        {
            bool isIn = false;

            if(tsList.Count >= 2)
            {
                #region 可以不用
                // A trailing start with no end is removed from the caller's own list, so the pair
                // loop never reads past the end.
                if(tsList.Count % 2 != 0)
                {
                    tsList.RemoveAt(tsList.Count - 1);
                }
                #endregion

                for(int i = 0; i < tsList.Count; i += 2)
                {
                    TimeSpan st = tsList[i];
                    TimeSpan et = tsList[i + 1];
                    if(st < curTs && curTs < et)
                    {
                        isIn = true;
                        break;
                    }
                }
            }

            return isIn;
        }

        public static bool IsInTimeScope(JArray jarr_ts, TimeSpan curTs)
        {
            if(jarr_ts == null)
            {
                return false;
            }

            bool isIn = false;
            if (jarr_ts.Count >= 2)
            {
                List<TimeSpan> tsList = new List<TimeSpan>();
                foreach (JToken jtoken in jarr_ts)
                {
                    // Each entry goes through TimeSpan.Parse on its string form, so "08:30" works
                    // and a malformed entry throws instead of being skipped.
                    tsList.Add(TimeSpan.Parse(jtoken.ToString()));
                }

                isIn = IsInTimeScope(tsList, curTs);
            }

            return isIn;
        }

        public int Id
        {
            get { return mId; }
        }

        public string Name
        {
            get { return mName; }
        }

        public string Desc
        {
            get { return mDesc; }
        }

        public DateTime StartTime
        {
            get { return mStartTime; }
        }

        public DateTime EndTime
        {
            get { return mEndTime; }
        }

        public JObject Para
        {
            get { return mPara; }
        }

        public string Icon
        {
            get { return mIcon; }
        }

        public override int GetId()
        {
            return mId;
        }

        public bool IsInTime(DateTime dt)
        {
            // Both ends are strict, as in IsInTimeScope, so a moment exactly at start or end is
            // outside.
            return mStartTime < dt && dt < mEndTime;
        }

        public override void Deserialize(JObject rawData)
        {
            this.mId = rawData["Id"].Value<int>();
            this.mName = rawData["Name"].Value<string>();
            this.mDesc = rawData["Desc"].Value<string>();
            // Both dates are parsed with the current culture's rules.
            this.mStartTime = DateTime.Parse(rawData["StartTime"].Value<string>());
            this.mEndTime = DateTime.Parse(rawData["EndTime"].Value<string>());
            // Para and Icon fall back to an empty object or an empty string, while the keys above
            // are read with no fallback.
            this.mPara = rawData.GetValue<JObject>("Para", new JObject());
            this.mIcon = rawData.GetValue<string>("Icon", string.Empty);
        }

    }
}
