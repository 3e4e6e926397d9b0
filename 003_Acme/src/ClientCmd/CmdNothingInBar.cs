/*
 * Shows a prompt naming the seat in the NothingInBar message, using the NothingInBar string with
 * the player's coloured name as its only format argument. The fight loop stays busy until the
 * prompt's callback clears FightLoop.Instance.IsExecuting.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

namespace ClientCmd
{
    internal class CmdNothingInBar : Command<FC_Fight_NothingInBar>
    {
        public CmdNothingInBar(FC_Fight_NothingInBar op)
            : base(op)
        {
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {
            // The seat id must resolve to a player model, because GetColorfulName is called
            // directly on the result.
            FightPlayerModel fightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(this.CommandData.SeaterId);
            string content = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.NothingInBar), fightPlayerMo.GetColorfulName());

            UIData.LittleGuideData data = new UIData.LittleGuideData(content, delegate()
            {
                FightLoop.Instance.IsExecuting = false;
            });

            FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);

        }
    }
}
