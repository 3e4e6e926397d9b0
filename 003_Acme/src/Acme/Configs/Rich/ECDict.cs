/*
 * Accumulates counts per long key and merges duplicate keys by summing them. Create and each AddEC
 * overload funnel into AddEC(long, int), which inserts a new key or adds to the existing total.
 * ToECList turns the totals back into one EidCnt per key.
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich
{
    public class ECDict : Dictionary<long, int>
    {

        public ECDict(): base()
        {
        }

        public static ECDict Create(List<EidCnt> ecList)
        {
            ECDict dict = new ECDict();
            dict.AddECList(ecList);
            return dict;
        }

        public void AddEC(long eid, int cnt)
        {
            if(!ContainsKey(eid))
            {
                Add(eid, cnt);
            }
            else
            {
                // A repeated key is summed: AddEC(5, 2) then AddEC(5, 3) leaves key 5 at 5. A
                // total above int.MaxValue wraps unless the build uses checked arithmetic.
                this[eid] += cnt;
            }
        }

        public void AddEC(EidCnt ec)
        {
            AddEC(ec.Eid, ec.Cnt);
        }

        public void AddECList(List<EidCnt> ecList)
        {
            foreach(var ec in ecList)
            {
                AddEC(ec);
            }
        }

        public void AddECDict(ECDict ecDict)
        {
            foreach(var pair in ecDict)
            {
                AddEC(pair.Key, pair.Value);
            }
        }

        public List<EidCnt> ToECList()
        {
            List<EidCnt> ecList = new List<EidCnt>();
            // The order of the list follows dictionary enumeration, which Dictionary does not
            // guarantee.
            foreach(var pair in this)
            {
                ecList.Add(new EidCnt(){Eid = pair.Key, Cnt = pair.Value});
            }
            return ecList;
        }
    }
}
