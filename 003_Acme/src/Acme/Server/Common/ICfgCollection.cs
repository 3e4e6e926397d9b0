using Acme.Configs.Rich.Mgr;

namespace Acme.Server.Common
{
    /// <summary>
    /// A config table collection that CfgRepo loads, in its list order, by calling LoadCollection.
    /// </summary>
    public interface ICfgCollection
    {
        void LoadCollection(CfgRepo repo);
    }
}
