/*
 * Base for one-off config objects. Every one reports id 0, since MiscCfgCollection keys them by
 * type name instead of by id.
 */
using Newtonsoft.Json.Linq;


namespace Acme.Configs.Rich
{
    public class MiscInfoBase : InfoBase
    {
        public MiscInfoBase()
        { }

        /// <summary>
        /// 各业务各取所需即可
        /// </summary>
        public string MiscName { get; set; }

        public override int GetId()
        {
            return 0;
        }
    }
}
