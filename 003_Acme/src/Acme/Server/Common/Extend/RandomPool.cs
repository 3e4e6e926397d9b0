using System.Collections.Generic;

namespace Acme.Server.Common.Extend
{
    /// <summary>
    /// Elements picked at random, by weight or evenly, with RandomInstance.Rd.
    /// </summary>
    public class RandomPool<T> where T : class, IWeightElem
    {
        protected List<T> mWeightPackList = new List<T>();

        public void Add(T elem)
        {
            mWeightPackList.Add(elem);
        }

        /// <summary>
        /// Picks an element with probability Weight/total: a roll in 1..total walks the running sum,
        /// so weights 10,30,60 give the first for 1-10, the second for 11-40, the third for 41-100,
        /// and a zero weight is never picked. Null when the pool is empty or all weights are zero.
        /// isRemove takes the picked element out of the pool.
        /// </summary>
        public T Random(bool isRemove)
        {
            int total = 0;
            foreach (T elem in mWeightPackList)
            {
                total += elem.Weight;
            }
            if (total <= 0)
            {
                return null;
            }

            int rdWeight = RandomInstance.Rd.Next(1, total + 1);
            int curWeight = 0;
            for (int idx = 0; idx < mWeightPackList.Count; idx++)
            {
                curWeight += mWeightPackList[idx].Weight;
                if (rdWeight <= curWeight)
                {
                    T ret = mWeightPackList[idx];
                    if (isRemove)
                    {
                        mWeightPackList.RemoveAt(idx);
                    }
                    return ret;
                }
            }
            return null;
        }

        /// <summary>
        /// num different elements, each equally likely, in random order; all of them when the pool
        /// holds fewer. The pool is unchanged.
        /// </summary>
        public List<T> RandomItemsOfNoWeight(int num)
        {
            List<T> ret = new List<T>(mWeightPackList);
            int cnt = num < ret.Count ? num : ret.Count;
            for (int idx = 0; idx < cnt; idx++)
            {
                int rdIdx = RandomInstance.Rd.Next(idx, ret.Count);
                T tmp = ret[idx];
                ret[idx] = ret[rdIdx];
                ret[rdIdx] = tmp;
            }
            ret.RemoveRange(cnt, ret.Count - cnt);
            return ret;
        }
    }
}
