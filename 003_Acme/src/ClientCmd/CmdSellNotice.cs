/*
 * Writes a fight-record line when a player's areas and buildings are sold: the seller's coloured
 * name, followed by the Key_CmdSellNotice template filled with the number of sold area locations.
 * The view step only writes this record and releases the loop.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using System.Linq;

namespace ClientCmd
{
    internal class CmdSellNotice : Command<FC_Fight_SealAreasAndBuildings>
    {
        public CmdSellNotice(FC_Fight_SealAreasAndBuildings protobuf)
            : base(protobuf)
        {
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {
            this.ExecuteRecord();
            FightLoop.Instance.IsExecuting = false;
        }

        public override void ExecuteRecord()
        {
            var str = string.Empty;
            var fightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            if (fightPlayerMo != null)
            {
                str = fightPlayerMo.GetColorfulName() + ":";
            }
            var cnt = CommandData.SealedAreaLocList.Count();
            // With zero sold locations nothing is dispatched, not even the name prefix. For
            // example, 3 locations format the template with 3.
            if (cnt != 0)
            {
                var strRecord = string.Format(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdSellNotice"), cnt);
                str += strRecord;
                DispatchRecord(str, 0);
            }
        }
    }
}
