/*
 * Ends the head animation over a player with QiPaiFinish once fight cards are discarded; no model
 * data changes and the command finishes immediately.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdDropFightCard : Command<FC_Fight_DropFCards>
	{
		public CmdDropFightCard(FC_Fight_DropFCards protobuf)
			: base (protobuf)
		{		
		}

		public override void ExecuteView()
		{            
			MapView mapView = Fight3DWorldMgr.Instance.GetMap();

			FightPlayerView player = mapView.GetPlayer(CommandData.SeatId);
			player.ExitHeadAnimation(FightPlayerHeadCanvas.QiPaiFinish);

            FightLoop.Instance.IsExecuting = false;
        }

	}
}
