using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Acme.Server.Common.Extend
{
    /// <summary>
    /// Reads of optional columns of a config row. A key that is missing or holds JSON null counts
    /// as missing; a present value is converted to T (e.g. a number read as a string).
    /// </summary>
    public static class JObjectExtend
    {
        /// <summary>
        /// default(T) when the key is missing.
        /// </summary>
        public static T GetValue<T>(this JObject jo, string key)
        {
            return GetValue(jo, key, default(T));
        }

        /// <summary>
        /// defaultValue when the key is missing.
        /// </summary>
        public static T GetValue<T>(this JObject jo, string key, T defaultValue)
        {
            T value;
            return GetValue(jo, key, out value) ? value : defaultValue;
        }

        /// <summary>
        /// False when the key is missing; the caller then keeps its own value.
        /// </summary>
        public static bool GetValue<T>(this JObject jo, string key, out T value)
        {
            JToken token;
            if (!jo.TryGetValue(key, out token) || token.Type == JTokenType.Null)
            {
                value = default(T);
                return false;
            }
            value = token is T ? (T)(object)token : token.ToObject<T>();
            return true;
        }

        /// <summary>
        /// Each property's value as a string, by property name.
        /// </summary>
        public static Dictionary<string, string> CvtToDict(this JObject jo)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            foreach (JProperty prop in jo.Properties())
            {
                ret.Add(prop.Name, (string)prop.Value);
            }
            return ret;
        }
    }
}
