/*
 * Sums counts per int key. Every add path ends in AddTC(int, int), so Create over a list with
 * repeated Tids yields one entry per Tid.
 */
using System.Collections.Generic;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class TCDict : Dictionary<int, int>
    {
        public TCDict()
        {
        }

        public static TCDict Create(List<TidCnt> tcList)
        {
            TCDict dict = new TCDict();
            dict.AddTCList(tcList);
            return dict;
        }

        public void AddTC(int tid, int cnt)
        {
            if(!ContainsKey(tid))
            {
                Add(tid, cnt);
            }
            else
            {
                // A repeated key is summed: adding (7, 1) then (7, 4) leaves key 7 at 5.
                this[tid] += cnt;
            }
        }

        public void AddTC(TidCnt tc)
        {
            AddTC(tc.Tid, tc.Cnt);
        }

        public void AddTCList(List<TidCnt> tcList)
        {
            foreach(var tc in tcList)
            {
                AddTC(tc);
            }
        }

        /// <summary>
        /// Merges another TCDict entry by entry and sums any keys the two share.
        /// </summary>
        public void AddECDict(TCDict tcDict)
        {
            foreach (var pair in tcDict)
            {
                AddTC(pair.Key, pair.Value);
            }
        }
    }
}
