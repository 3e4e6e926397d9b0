/*
 * Base for config rows: subclasses must supply GetId, while Deserialize does nothing and Serialize
 * returns null unless overridden.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
  public abstract class InfoBase : IJsonValueSerializable
  {
    public abstract int GetId();

    protected InfoBase()
    {
    }

    public virtual void Deserialize(JObject rawData)
    {
    }

    public virtual JObject Serialize()
    {
      return null;
    }
  }
}
