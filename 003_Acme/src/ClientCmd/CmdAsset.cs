/*
 * Applies a server total-wealth update to one seat's player model. It keeps the size of the change
 * so the view step can broadcast it in an UpDataAsset event.
 */
using UnityEngine;
using Acme.Protoes;
using ClientCmd;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace ClientCmd
{
	internal class CmdAsset : Command<FC_Fight_TotalWealthChanged>
	{
		private int mAssetOffset;
		public CmdAsset(FC_Fight_TotalWealthChanged op) : base(op)
		{
		}

		public override void ExecuteModel()
		{
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			if (fightPlayerModel != null)
			{
				// Delta taken before Asset is overwritten: 500 to 800 gives 300, and 800 to 650
				// gives -150. With no model for the seat, the offset keeps its default 0.
				this.mAssetOffset = CommandData.Total - fightPlayerModel.Asset;
				fightPlayerModel.Asset = CommandData.Total;
			}
		}
		public override void ExecuteView()
		{
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataAsset, new UpDataAssetEventData
			{
				SeatId = CommandData.SeatId,
				AssetOffset = this.mAssetOffset
			});
			FightLoop.Instance.IsExecuting = false;
		}
	}
}
