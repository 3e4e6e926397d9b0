/*
 * Holds one keyed global setting whose value arrives as a string. ParseToT converts that string
 * according to ValTypeName, and the result is stored boxed in Val.
 */
namespace Acme.Configs.Rich
{
    using Acme.Server.Common.Extend;
    using Newtonsoft.Json.Linq;
    using System;

    public class GlobalInfo : InfoBase
    {
        public GlobalInfo()
        {
        }

        public GlobalInfo(JObject rawData)
        {
            this.Deserialize(rawData);
        }

        public override void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<int>();
            this.Key = rawData["Key"].Value<string>();
            this.Desc = rawData["Desc"].Value<string>();
            this.ValTypeName = rawData["ValTypeName"].Value<string>();
            string valStr = rawData["Val"].Value<string>();
            // The type name is lowercased and trimmed before the conversion, so " Int " and "int"
            // are treated alike.
            this.Val = valStr.ParseToT(ValTypeName.ToLower().Trim());
        }

        public T GetVal<T>()
        {
            // When Val holds a value type this cast unboxes it, so T must match its runtime type
            // exactly; a boxed int read as long throws InvalidCastException.
            return (T)this.Val;
        }

        public override int GetId()
        {
            return this.Id;
        }

        public string Desc { get; set; }

        public int Id { get; set; }

        public string Key { get; set; }

        public object Val { get; set; }

        public string ValTypeName { get; set; }
    }
}
