/*
 * Holds one long key with a count and converts them to and from a JObject with the fields Eid and
 * Cnt. An instance can also be built from a TidCnt, whose Tid is mapped through
 * ItemInfo.GetBaseEid, or copied from another EidCnt.
 */
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;


namespace Acme.Configs.Rich
{
    /// <summary>EidCnt结构体</summary>
    public class EidCnt
    {
        public long Eid;
        public int Cnt;
        
        public EidCnt()
        {
        }
        
        public EidCnt(TidCnt tc)
        {
            Eid = ItemInfo.GetBaseEid(tc.Tid);
            Cnt = tc.Cnt;
        }
        
        public EidCnt(JObject rawData) : this()
        {
            Deserialize(rawData);
        }

        public EidCnt(EidCnt self)
        {
            Eid = self.Eid;
            Cnt = self.Cnt;
        }

        public virtual void Deserialize(JObject rawData)
        {
            long eidValue;
            // When GetValue reports no value, the field keeps its current value, which is 0 after
            // the JObject constructor.
            if (rawData.GetValue<long>("Eid", out eidValue))
            {
                Eid = eidValue;
            }            
            int cntValue;
            if (rawData.GetValue<int>("Cnt", out cntValue))
            {
                Cnt = cntValue;
            }            
            
        }
        
        public virtual JObject Serialize()
        {
            return new JObject
            {
                 {"Eid", Eid }
                ,{"Cnt", Cnt }
            };
        }
    }
}
