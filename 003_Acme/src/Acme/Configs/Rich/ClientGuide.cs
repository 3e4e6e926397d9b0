/*
 * Holds one tutorial guide step parsed from JSON: identity, step number, guide type, an int target
 * path, two float offset arrays, tip text, sound and a screen-button flag. Deserialize fills every
 * property from its key in turn, and GetId returns ID as the row key. The offset arrays are sized
 * from the JSON, so an array of any length is accepted.
 */
using Acme;

//{"ID":1001001,"Name":"开场引导1","Step":1,"GuideType":1,"TargetPath":1,"FingerOffset":[0,0],"TipsOffset":[50, 100],"TipsStr":""},

namespace Acme.Configs.Rich
{
    public class ClientGuide : InfoBase
    {
        public ClientGuide ()
        {
        }

        public int ID {
            get;
            set;
        }
        public string Name {
            get;
            set;
        }
        public int Step {
            get;
            set;
        }
        public int GuideType {
            get;
            set;
        }
        public int TargetPath {
            get;
            set;
        }
        /// <summary>
        /// A new array replaces this one on every Deserialize, so a caller that still holds the old
        /// array keeps the old values.
        /// </summary>
        public float[] FingerOffset {
            get;
            set;
        }
        public float[] TipsOffset {
            get;
            set;
        }
        public string TipsStr {
            get;
            set;
        }
        public string Sound {
            get;
            set;
        }
		public bool IsNeedScreenBtn {
			get;
			set;
		}

        public override int GetId() {
            return ID;
        }

        public override void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
        {
            ID = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["ID"]);
            Name = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Name"]);
            Step = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["Step"]);
            GuideType = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["GuideType"]);
            TargetPath = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["TargetPath"]);

            int i = 0;
            // The array is created with the JSON array's Count before it is filled. An entry like
            // [0,0] yields a two-element array, and an empty JSON array yields an empty one.
            FingerOffset = new float[Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JArray>(rawData["FingerOffset"]).Count];
            foreach (var offset in Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JArray>(rawData["FingerOffset"]))
            {
                // Each element is converted to float, so integer entries such as 50 in [50, 100]
                // become 50.0.
                FingerOffset[i] = Newtonsoft.Json.Linq.Extensions.Value<float>(offset);
                ++i;
            }
            i = 0;
            TipsOffset = new float[Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JArray>(rawData["TipsOffset"]).Count];
            foreach (var offset in Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JArray>(rawData["TipsOffset"]))
            {
                TipsOffset[i] = Newtonsoft.Json.Linq.Extensions.Value<float>(offset);
                ++i;
            }
			TipsStr = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["TipsStr"]);
			Sound = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["Sound"]);
			IsNeedScreenBtn = Newtonsoft.Json.Linq.Extensions.Value<bool>(rawData ["IsNeedScreenBtn"]);
        }
    }
}
