/*
 * Plays the PK attack from an FC_Fight_PKAtt message on the battle map, passing the whole message,
 * and clears FightLoop.Instance.IsExecuting only when the map calls back at the end of the attack.
 */
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;

namespace ClientCmd
{
    internal class CmdPlayerAtk : Command<FC_Fight_PKAtt>
    {
        public CmdPlayerAtk(FC_Fight_PKAtt protobuf)
            : base(protobuf)
        {
        }

        public override void ExecuteView()
        {
            Fight3DWorldMgr.Instance.GetBattleMap().PlayerAtk(CommandData, delegate
            {
                FightLoop.Instance.IsExecuting = false;
            });
        }
    }
}
