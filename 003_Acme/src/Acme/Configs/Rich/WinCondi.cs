/*
 * Win condition for a match, read from a JObject whose first property name picks the condition
 * type and whose value, for some types, gives a threshold. SetData copies another condition's type
 * and threshold into this instance.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using System;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class WinCondi : IJsonValueSerializable
    {
        /// <summary>
        /// Keys "对手破产" and "对手战斗死亡" map to OpposBreak and OppHpToZero and leave Val untouched; the
        /// other four keys also set Val.
        /// </summary>
        public enum ECondiType
        {
            None,
            NoBreak,//不破产
            OpposBreak,// 对手破产
            ToWealthVal,// 资产达到
            ToCashVal,// 现金达到
            OppHpToZero,// 对手hp到0 战斗中死亡
            破产达到,
        }

        public ECondiType CondiType;
        public int Val;

        public WinCondi() { }
        public WinCondi(JObject rawData) { Deserialize(rawData); }

        public void Deserialize(JObject rawData)
        {
            // Only the first property counts. For example, {"资产达到": 5000, "不破产": 1} yields
            // ToWealthVal with Val 5000. An empty object changes nothing.
            foreach (var kv in rawData)
            {
                switch (kv.Key)
                {
                    case "不破产":
                        CondiType = ECondiType.NoBreak;
                        Val = kv.Value.Value<int>();
                        break;
                    case "对手破产":
                        CondiType = ECondiType.OpposBreak;
                        break;
                    case "资产达到":
                        CondiType = ECondiType.ToWealthVal;
                        Val = kv.Value.Value<int>();
                        break;
                    case "现金达到":
                        CondiType = ECondiType.ToCashVal;
                        Val = kv.Value.Value<int>();
                        break;
                    case "对手战斗死亡":
                        CondiType = ECondiType.OppHpToZero;
                        break;
                    case "破产达到":
                        CondiType = ECondiType.破产达到;
                        Val = kv.Value.Value<int>();
                        break;
                }
                // This break sits outside the switch, so it ends the loop after the first pair,
                // even when that key matched no case, which leaves CondiType as it was.
                break;
            }
        }

        public JObject Serialize()
        {
            throw new NotImplementedException();
        }


        public void SetData(WinCondi condi)
        {
            CondiType = condi.CondiType;
            Val = condi.Val;
        }
    }
}
