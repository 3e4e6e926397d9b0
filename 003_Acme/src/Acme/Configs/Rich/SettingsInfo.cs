/*
 * Holds one key/value setting whose value arrives as a string and is converted with ParseToT,
 * according to a type name given in the same row. GetVal<T> returns that converted object cast to
 * T.
 */
using System;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class SettingsInfo : InfoBase
    {
        public Int32 Id
        {
            get;
            set;
        }

        public String Key
        {
            get;
            set;
        }

        public Object Val
        {
            get;
            set;
        }

        public String Desc
        {
            get;
            set;
        }

        public String ValTypeName
        {
            get;
            set;
        }

        public T GetVal<T>()
        {
            // This is an unboxing cast, so T must match the stored runtime type exactly: a boxed
            // int read with GetVal<long> throws InvalidCastException.
            return (T)Val;
        }

        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<Int32>();
            Key = rawData["Key"].Value<String>();
            Desc = rawData["Desc"].Value<String>();
            ValTypeName = rawData["ValTypeName"].Value<String>();
            String valStr = rawData["Val"].Value<String>();

            // Lowercases and trims the type name before conversion, so " Int32 " is passed on as
            // "int32".
            Val = valStr.ParseToT(ValTypeName.ToLower().Trim());
        }

        public SettingsInfo()
        {

        }

        public SettingsInfo(JObject rawData)
        {
            Deserialize(rawData);
        }
    }
}
