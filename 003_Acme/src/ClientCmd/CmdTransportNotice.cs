/*
 * Announces a position swap between two seats. When CommandData.IsTransPosOrNot is set, a bottom
 * guide page shows both players' colored names in the configured text, and the fight loop is
 * released only from that page's callback.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using UIData;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;

namespace ClientCmd
{
    class CmdTransportNotice : Command<FC_Fight_AnsForTransPos>
    {
        public CmdTransportNotice(FC_Fight_AnsForTransPos protobuf)
            : base(protobuf)
        {
        }

        public override void ExecuteView()
        {
            if (CommandData.IsTransPosOrNot)
            {
                FightPlayerModel mFromPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.FromSeatId);
                FightPlayerModel mToPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.ToSeatId);
                string str = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.TowPlayerExchangePos),
                    mFromPlayerModel.GetColorfulName(), mToPlayerModel.GetColorfulName());
                LittleGuideData mData = new LittleGuideData(str, () =>
                {
                    FightLoop.Instance.IsExecuting = false;
                });
                FightPageMgr.Instance.Show<LittleGuidePage>(mData, FightPageMgr.EPageContent.Bottom);
            }
            else
            {
                // No swap happened, so nothing is shown and the loop continues immediately.
                FightLoop.Instance.IsExecuting = false;
            }
        }
    }
}
