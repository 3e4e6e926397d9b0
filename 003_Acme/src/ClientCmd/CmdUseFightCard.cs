/*
 * Handles a fight-card use that needs no model change or animation. ExecuteModel does nothing, and
 * ExecuteView only clears FightLoop.Instance.IsExecuting so the next command can run.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    class CmdUseFightCard : Command<FC_Fight_UseFCard>
    {
        public CmdUseFightCard(FC_Fight_UseFCard protobuf)
            :base(protobuf)
        {
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {
            FightLoop.Instance.IsExecuting = false;
        }
    }
}
