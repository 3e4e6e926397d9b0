/*
 * Configures a page that chooses between two options for a building. Its int callback receives the
 * choice, and IsCancelConfirm defaults to false unless the caller passes it.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;

namespace UIData {
    internal class ChooseFSBuildingGoodOrBadData : DataBase {
        public ChooseFSBuildingGoodOrBadData(System.Action<int> cb, bool isCancelConfirm = false) {
            Cb = cb;
            IsCancelConfirm = isCancelConfirm;
        }

        public System.Action<int> Cb { get; set; }
        public bool IsCancelConfirm { get; set; }
    }
}
