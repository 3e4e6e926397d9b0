/*
 * Handles a player going broke. When IsTrueBroken is set, the model marks the player broken and
 * copies the surrender flag. The view then removes the player's figure and clears IsExecuting at
 * once, without a record entry. Otherwise the model is left alone and the view shows a bottom
 * guide with the broke message; the guide's callback writes the record and clears IsExecuting.
 */
using UnityEngine;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using ClientCmd;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
namespace ClientCmd
{
	internal class CmdBroken : Command<FC_Fight_Broken>
	{
		public CmdBroken(FC_Fight_Broken op) : base(op)
		{
		}

		public override void ExecuteModel()
		{
			if (CommandData.IsTrueBroken)
			{
				FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
				fightPlayerModel.IsBroken = true;
				fightPlayerModel.IsSurrender = CommandData.IsSurrender;
			}
		}
		public override void ExecuteView()
		{
			MapView map = Fight3DWorldMgr.Instance.GetMap();
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			if (CommandData.IsTrueBroken)
			{
				map.DestroyPlayer(CommandData.SeatId);
				FightLoop.Instance.IsExecuting = false;
			}
			else
			{
				string colorfulName = fightPlayerModel.GetColorfulName();
				string format = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.Broken);
				string content = string.Format(format, colorfulName);
				UIData.LittleGuideData data = new UIData.LittleGuideData(content, delegate()
				{
					this.ExecuteRecord();
					FightLoop.Instance.IsExecuting = false;
				});
				FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);
			}
			// Sent in both branches; in the guide branch it goes out before the guide closes.
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.Broken, new BrokenEventData
			{
				SeatId = CommandData.SeatId
			});
		}
		public override void ExecuteRecord()
		{
			int seatId = CommandData.SeatId;
			string text = string.Empty;
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);
			if (fightPlayerModel != null)
			{
				// The colour-name prefix is added only when a model exists for the seat; the
				// configured string follows either way.
				text = fightPlayerModel.GetColorfulName() + ":";
			}
			text += Singleton<ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdBroken");
			base.DispatchRecord(text, 0);
		}
	}
}
