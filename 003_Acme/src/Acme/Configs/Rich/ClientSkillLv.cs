/*
 * Holds the description texts for one level of a skill. Deserialize reads SkillId and Lv first,
 * because the row key is computed from them and not read from JSON.
 */
using Acme;

//{"Id":1010005, "SkillId":101000, "Lv":5, "TriggerDesc":"<color=#c9942c>全军攻击+100%（战斗开始时发动）</color>", "LvDesc" : "<color=#868b96>等级\t1\t<color=#0c0d0e>{0}</color>\t\t\t必要音流碎片\t5  <color=#0c0d0e>{1}</color></color>"},

namespace Acme.Configs.Rich
{
    public class ClientSkillLv : InfoBase
    {
		public ClientSkillLv ()
        {
        }


		public int Id {
			get;
			set;
		}
		public int SkillId {
			get;
			set;
		}
		public int Lv {
			get;
			set;
		}
		public string TriggerDesc {
			get;
			set;
		}
		public string LvDesc {
			get;
			set;
		}
		public override int GetId ()
		{
			return Id;
		}

		public override void Deserialize (Newtonsoft.Json.Linq.JObject rawData)
		{
            SkillId = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["SkillId"]);
            Lv = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["Lv"]);
            // Id packs both numbers: SkillId 101000 and Lv 5 give 101000 * 100 + 5 = 10100005. Lv
            // must stay within 0 to 99, or the ids of different skills could collide.
            Id = SkillId * 100 + Lv;
            TriggerDesc = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["TriggerDesc"]);
            LvDesc = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["LvDesc"]);
		}
    }
}
