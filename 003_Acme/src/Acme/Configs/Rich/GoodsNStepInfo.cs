/*
 * Holds one step's goods entry: the constructor records the step passed in, then Deserialize reads
 * Tid from a string, and Cnt and both prices from the row. When absent, Cnt defaults to 1 and each
 * price defaults to -1.
 */
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{

  public class GoodsNStepInfo : IJsonValueSerializable
  {
    public int Tid;
    public int Step = 1;

    public int Cnt = 1;
    public int Price_Coin = -1;
    public int Price_Currency = -1;

    public GoodsNStepInfo(int step, JObject rawDat)
    {
      Step = step;
      Deserialize(rawDat);
    }

    public virtual void Deserialize(JObject rawData)
    {
      //记录Step层的Cnt、Price_xxx
      Tid = rawData.GetValue<string>("Tid").ParseToInt32();
      Cnt = rawData.GetValue("Cnt",1);

      Price_Currency = rawData.GetValue("Price_Currency", -1);
      Price_Coin = rawData.GetValue("Price_Coin", -1);
    }

    public virtual JObject Serialize()
    {
      return null;
    }
  }

}
