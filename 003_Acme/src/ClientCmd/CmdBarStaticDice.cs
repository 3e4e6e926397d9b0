/*
 * Stores the rolled dice points of a bar guess in the BarManager. The view step then plays the win
 * or lose reaction on the bar map and redraws its static dice.
 */
using Acme.Client.FightModel;
using UnityEngine;
using Acme.Protoes;
using ClientCmd;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
namespace ClientCmd
{
	internal class CmdBarStaticDice : Command<FC_Fight_BarGuessRst>
	{
		public CmdBarStaticDice(FC_Fight_BarGuessRst protobuf) : base(protobuf)
		{
		}

		public override void ExecuteModel()
		{
			BarManager barMgr = Singleton<FightSvc>.Instance.GetBarMgr();
			if (barMgr != null)
			{
				barMgr.BarDicePointList = CommandData.RollPoints;
			}
		}

		public override void ExecuteView()
		{
			BarMapView barMap = Fight3DWorldMgr.Instance.GetBarMap();
			if (CommandData.IsWin)
			{
				barMap.GuessWin();
			}
			else
			{
				barMap.GuessLoose();
			}
			// Dice are redrawn whichever branch ran, and IsExecuting is then cleared at once
			// rather than on an animation callback.
			barMap.RefreshStaticDice();
			FightLoop.Instance.IsExecuting = false;
		}
	}
}
