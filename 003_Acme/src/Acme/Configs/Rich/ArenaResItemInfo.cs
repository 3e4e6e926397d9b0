/*
 * An item config subtype. Both constructors set mClassName first, and the JSON one chains through
 * this() so that runs before Deserialize.
 */
namespace Acme.Configs.Rich
{
    /// <summary>
    /// 竞技场资源道具信息
    /// </summary>
    public class ArenaResItemInfo : ItemInfo
    {

        public ArenaResItemInfo()
        {
            mClassName = " ArenaResItemEntity";
        }
        public ArenaResItemInfo(Newtonsoft.Json.Linq.JObject rawData):this()
        {
            Deserialize(rawData);
        }


    }
}
