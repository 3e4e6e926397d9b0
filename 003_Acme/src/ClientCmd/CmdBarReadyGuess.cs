/*
 * Stores the bar guessing round's base dice points and the card being guessed in the BarManager.
 * It then dispatches an UpDataBarReadyGuess event with no data.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using ClientCmd;
using Acme.Client.FightModel;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Client.Svc;
using ProtoBuf;
namespace ClientCmd
{
	internal class CmdBarReadyGuess : Command<FC_Fight_BarReadyGuess>
	{
		public CmdBarReadyGuess(FC_Fight_BarReadyGuess op) : base(op)
		{
		}

		public override void ExecuteModel()
		{
			BarManager barMgr = Singleton<FightSvc>.Instance.GetBarMgr();
			if (barMgr != null)
			{
				barMgr.BarDicePointList = CommandData.BasePoints;
				// The card id gets a "-0" suffix, so CardEid "1203" becomes "1203-0"; the level is
				// copied unchanged.
				string eid = string.Format("{0}-0", CommandData.CardData.CardEid);
				barMgr.CurGuessCard = new CardModel(eid, CommandData.CardData.Lv);
			}
		}

		public override void ExecuteView()
		{
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataBarReadyGuess, null);
			FightLoop.Instance.IsExecuting = false;
		}
	}
}
