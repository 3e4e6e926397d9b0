/*
 * Holds one drop table loaded from JSON and picks entries from it by cumulative weight.
 * Deserialize fills two weighted lists, item entries and link entries, then caches the weight
 * total of each list. DropSelf and DropSubLinks use those totals to bound a roll and pass it to
 * the matching Select method. Item drops use a fixed roll when the caller's weight is positive and
 * a random roll otherwise, while link drops let the IsRpDrop flag choose. Both Select methods walk
 * their list adding up weights and return the first entry whose running sum reaches the roll.
 */
namespace Acme.Configs.Rich
{
    using Acme.Server.Common;
    using Acme.Server.Common.Extend;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.Linq;

    public class DropInfo : InfoBase
    {
        private bool mIsRpDrop;
        private List<DropElem> mDropElemList = new List<DropElem>();
        private List<DropLinkElem> mDropLinkElemList = new List<DropLinkElem>();
        /// <summary>
        /// Cached sums of Weight over each list, set only at the end of Deserialize, so they do not
        /// follow later edits made through the public list getters.
        /// </summary>
        private int totalWeight_DropElemList;
        private int totalWeight_DropLinkElemList;

        public DropInfo()
        {
        }

        public DropInfo(JObject rawData)
        {
            this.Deserialize(rawData);
        }

        private void CalcTotalLinkDropWeight()
        {
            this.totalWeight_DropLinkElemList = (from x in this.DropLinkElemList
                                                 select x.Weight).Sum();
        }

        private void CalcTotalWeight()
        {
            this.totalWeight_DropElemList = (from x in this.DropElemList
                                             select x.Weight).Sum();
        }

        public List<TidCnt> DropSelf(int weight)
        {
            List<TidCnt> ret = new List<TidCnt>();
            // A positive caller weight is used as a fixed roll through LimitBetween with bounds 1
            // and the total; zero or negative means roll at random instead.
            if (weight > 0)
            {
                weight = weight.LimitBetween(1, this.totalWeight_DropElemList);
            }
            else
            {
                // The upper bound is total + 1 so the total itself can be drawn and the roll
                // covers 1 to the total.
                weight = RandomInstance.Rd.Next(1, this.totalWeight_DropElemList + 1);
            }
            // With weights 2, 5, 3 (total 10), a roll of 7 reaches sum 7 on the second entry and
            // picks it, and a roll of 8 goes on to the third. An empty list has nothing to match,
            // so the result stays empty.
            DropElem elem = this.SelectDropElem(this.DropElemList, weight);
            if (elem != null)
            {
                // Builds a new TidCnt from each configured entry rather than handing out the
                // config's own objects.
                elem.TCList.ForEach(delegate(TidCnt x)
                {
                    ret.Add(new TidCnt(x));
                });
            }
            return ret;
        }

        public List<int> DropSubLinks(int rpVal)
        {
            List<int> ret = new List<int>();
            int weight = rpVal;
            // Unlike DropSelf, the configured IsRpDrop flag chooses between a fixed and a random
            // roll, not the sign of rpVal; when the flag is false, rpVal is ignored.
            if (this.IsRpDrop)
            {
                weight = rpVal.LimitBetween(1, this.totalWeight_DropLinkElemList);
            }
            else
            {
                weight = RandomInstance.Rd.Next(1, this.totalWeight_DropLinkElemList + 1);
            }
            DropLinkElem elem = this.SelectDropLinkElem(this.DropLinkElemList, weight);
            if (elem != null)
            {
                elem.LinkIdList.ForEach(delegate(int x)
                {
                    ret.Add(x);
                });
            }
            return ret;
        }

        /// <summary>
        /// Totals must be computed after both lists are filled. Both lists are cleared here,
        /// so a second call replaces their contents.
        /// </summary>
        public override void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<int>();
            this.DropElemList.Clear();
            JArray rawDropElemList = rawData["DropElemList"].Value<JArray>();
            foreach (JToken rawElem in rawDropElemList)
            {
                this.DropElemList.Add(new DropElem(rawElem.Value<JObject>()));
            }
            this.DropLinkElemList.Clear();
            JArray rawDropLinkElemList = rawData["DropLinkElemList"].Value<JArray>();
            foreach (JToken rawLinkElem in rawDropLinkElemList)
            {
                this.DropLinkElemList.Add(new DropLinkElem(rawLinkElem.Value<JObject>()));
            }
            this.mIsRpDrop = rawData["IsRpDrop"].Value<bool>();
            this.CalcTotalWeight();
            this.CalcTotalLinkDropWeight();
        }

        public override int GetId()
        {
            return this.Id;
        }

        private DropElem SelectDropElem(List<DropElem> list, int rdWeight)
        {
            int sum = 0;
            // Because rolls start at 1, a zero-weight entry is never chosen: any roll its running
            // sum reaches was already reached by the entry before it.
            foreach (DropElem ele in list)
            {
                sum += ele.Weight;
                if (sum >= rdWeight)
                {
                    return ele;
                }
            }
            // Reached only when the roll exceeds the sum of all weights, which includes the case
            // of an empty list.
            return null;
        }

        private DropLinkElem SelectDropLinkElem(List<DropLinkElem> list, int rdWeight)
        {
            int sum = 0;
            foreach (DropLinkElem ele in list)
            {
                sum += ele.Weight;
                if (sum >= rdWeight)
                {
                    return ele;
                }
            }
            return null;
        }

        public List<DropElem> DropElemList
        {
            get
            {
                return this.mDropElemList;
            }
        }

        public List<DropLinkElem> DropLinkElemList
        {
            get
            {
                return this.mDropLinkElemList;
            }
        }

        public int Id { get; set; }

        public bool IsRpDrop
        {
            get
            {
                return this.mIsRpDrop;
            }
        }
    }
}
