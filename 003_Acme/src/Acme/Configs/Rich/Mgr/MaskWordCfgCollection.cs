/*
 * Loads MaskWordCfg rows and rejects text in which any row's Word appears as a substring.
 */
using System;
using System.Linq;
using Acme.Server.Common;

namespace Acme.Configs.Rich.Mgr
{
    public class MaskWordCfgCollection : CfgCollectionBase<MaskWordCfgCollection, MaskWordInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "MaskWordCfg");
        }

        /// <summary>
        /// Scans every row on each call and stops at the first hit. string.Contains is ordinal and
        /// case-sensitive, and an empty Word matches every text.
        /// </summary>
        public bool IsValide(string text)
        {
            foreach (var keyValue in mDataMap)
            {
                if (text.Contains(keyValue.Value.Word))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
