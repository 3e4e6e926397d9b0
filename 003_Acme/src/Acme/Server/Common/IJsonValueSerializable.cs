using Newtonsoft.Json.Linq;

namespace Acme.Server.Common
{
    /// <summary>
    /// A config value or map element read from one JSON object.
    /// </summary>
    public interface IJsonValueSerializable
    {
        void Deserialize(JObject rawData);
    }
}
