/*
 * Holds one guide step config row and is the base class of ClientFightGuideCfg. Deserialize reads
 * every scalar key, then copies the FingerOffset and TipsOffset JSON arrays into two preallocated
 * two-element float arrays, and GetId returns ID. The offsets are exposed only through getters
 * over those fixed arrays, while the other fields have public setters.
 */
using Acme;
using Acme.Server.Common;

// {"ID":1001001,"Name":"开场引导1","Step":1,"GuideType":1,"TargetPath":1,"FingerOffset":[0,0],"TipsOffset":[50, 100],"TipsStr":""},

namespace Acme.Configs.Rich
{
    public class ClientGuideCfg : InfoBase
    {
        /// <summary>
        /// Starts as {0,0} and is written in place, so the returned reference stays the same across
        /// parses. A JSON array with one entry overwrites only index 0 and leaves index 1 as it
        /// was.
        /// </summary>
        private float[] mFingerOffset = new float[2] {0,0};
        private float[] mTipsOffset = new float[2] {0,0};
        public ClientGuideCfg(){ }

        public int ID { get; set; }
        public string Name { get; set; }
        public int Step { get; set; }
        public int CanPassStep { get; set; }
        public int GuideType { get; set; }
        /// <summary>
        /// TargetPath is a string here, read with Value&lt;string&gt;.
        /// </summary>
        public string TargetPath { get; set; }
        public float[] FingerOffset
        {
            get { return mFingerOffset;}
        }
        public float[] TipsOffset
        {
            get { return mTipsOffset; }
        }
        public string TipsStr { get; set; }
        public string Sound { get; set; }
        public bool IsNeedScreenBtn { get; set; }
        public bool IsHighLight { get; set; }
        public bool IsNeedBlackScreen { get; set; }

        public override int GetId()
        {
            return ID;
        }

        public override void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
        {
            ID = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["ID"]);
            Name = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Name"]);
            Step = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["Step"]);
            CanPassStep = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["CanPassStep"]);
            GuideType = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["GuideType"]);
            TargetPath = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["TargetPath"]);

            int i = 0;
            // Writes by position into the fixed two-slot array. The JSON array must hold at most
            // two entries, because a third would index past the end and throw.
            foreach (var offset in Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JArray>(rawData["FingerOffset"]))
            {
                mFingerOffset[i] = Newtonsoft.Json.Linq.Extensions.Value<float>(offset);
                ++i;
            }
            i = 0;
            foreach (var offset in Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JArray>(rawData["TipsOffset"]))
            {
                mTipsOffset[i] = Newtonsoft.Json.Linq.Extensions.Value<float>(offset);
                ++i;
            }
            TipsStr = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["TipsStr"]);
            Sound = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Sound"]);
            IsNeedScreenBtn = Newtonsoft.Json.Linq.Extensions.Value<bool>(rawData["IsNeedScreenBtn"]);
            IsHighLight = Newtonsoft.Json.Linq.Extensions.Value<bool>(rawData["IsHighLight"]);
            IsNeedBlackScreen = Newtonsoft.Json.Linq.Extensions.Value<bool>(rawData["IsNeedBlackScreen"]);
        }
    }
}
