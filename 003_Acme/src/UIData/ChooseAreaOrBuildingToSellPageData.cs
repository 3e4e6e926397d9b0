/*
 * Configures the page where the player chooses an area or building to sell. It holds whether the
 * server forced the sale, the money still needed, and whether the sale may be undone.
 */
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Client.FightModel;

namespace UIData {
    internal class ChooseAreaOrBuildingToSellPageData : DataBase {
        public ChooseAreaOrBuildingToSellPageData() {
        }
        public bool IsServerForcedSell {
            get {
                return mIsServerForcedSell;
            }
            set {
                mIsServerForcedSell = value;
            }
        }
        public int NeedMoney { get; set; }
        public bool IsCanUnSell {
            get {
                return mIsCanUnSell;
            }
            set {
                mIsCanUnSell = value;
            }
        }

        /// <summary>
        /// Starts false, so a page built without setting it treats the sale as not server-forced.
        /// </summary>
        private bool mIsServerForcedSell = false;
        /// <summary>
        /// Starts true, so undoing is allowed unless a caller turns it off.
        /// </summary>
        private bool mIsCanUnSell = true;
    }
}
