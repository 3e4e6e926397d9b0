/*
 * Loads TanSuoCfg rows and returns, for a given Tag, the rows that carry it.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich.Mgr
{
    public class TanSuoCfgCollection : CfgCollectionBase<TanSuoCfgCollection, TanSuoInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "TanSuoCfg");
        }

        /// <summary>
        /// Scans every row on each call and compares tags with ordinal equality. An unknown tag
        /// gives an empty list rather than null, and each call builds a new list.
        /// </summary>
        public List<TanSuoInfo> GetListByTag(string tag)
        {
            List<TanSuoInfo> retList = new List<TanSuoInfo>();
            foreach (var keyValue in mDataMap)
            {
                if (keyValue.Value.Tag == tag)
                {
                    retList.Add(keyValue.Value);
                }
            }

            return retList;
        }
    }
}
