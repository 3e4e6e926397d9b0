/*
 * Plays the winning sequence for one seat on the battle map and keeps the fight loop busy until
 * the map's callback clears IsExecuting. It is built from a seat id rather than a server message,
 * so CommandData is null.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using ProtoBuf;

namespace ClientCmd
{
    internal class CmdPlayerWin : Command<IExtensible>
    {
        public CmdPlayerWin(int seatId)
            : base(null)
        {
            this.SeatId = seatId;
        }

        public int SeatId { get; set; }

        public override void ExecuteView()
        {
            Fight3DWorldMgr.Instance.GetBattleMap().PlayerWin(SeatId, delegate
            {
                FightLoop.Instance.IsExecuting = false;
            });
        }
    }
}
