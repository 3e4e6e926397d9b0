/*
 * Holds an int key with a count and reads and writes them as a JObject with the fields Tid and
 * Cnt. CreateTCList builds one instance per element of a JArray, and the copy constructor
 * duplicates both fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;


namespace Acme.Configs.Rich
{
    /// <summary>TidCnt结构体</summary>
    public class TidCnt
    {
        public int Tid;
        public int Cnt;
        
        public TidCnt()
        {
        }        
        
        public TidCnt(JObject rawData) : this()
        {
            Deserialize(rawData);
        }

        public TidCnt(TidCnt self)
        {
            Tid = self.Tid;
            Cnt = self.Cnt;
        }

        static public List<TidCnt> CreateTCList(JArray jarr)
        {
            List<TidCnt> tcList = new List<TidCnt>();
            // A null array yields an empty list instead of an exception.
            if(jarr != null)
            {
                // Each element is cast to JObject, so an element that is not an object throws
                // InvalidCastException.
                foreach(JObject jo in jarr)
                {
                    tcList.Add(new TidCnt(jo));
                }
            }
            return tcList;
        }

        public virtual void Deserialize(JObject rawData)
        {
            string tidValue;
            // Tid is read as a string and converted with ParseToInt32, while Serialize writes it
            // back as a JSON number.
            if (rawData.GetValue<string>("Tid", out tidValue))
            {
                Tid = tidValue.ParseToInt32();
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
                 {"Tid", Tid }
                ,{"Cnt", Cnt }
            };
        }
    }
}
