/*
 * Adds a buff to a seat's buff manager and sends an UpDataBuff event saying whether the effect
 * needs refreshing. IsExecuting is cleared before the fight record, which names the buff from its
 * config row, is written.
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
	internal class CmdBuffGain : Command<FC_Fight_GainBuff>
	{
		private bool mIsUpdateEffect;
		public CmdBuffGain(FC_Fight_GainBuff op) : base(op)
		{
		}

		public override void ExecuteModel()
		{
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			// Checked before AddBuff, so it is true only if the player had no BuffId yet, and a
			// repeat gain leaves the effect alone. Checking after the add would always give false.
			this.mIsUpdateEffect = !fightPlayerModel.BuffMgr.IsHaveBuff(CommandData.BuffId);
			fightPlayerModel.BuffMgr.AddBuff(CommandData.BuffId);
		}
		public override void ExecuteView()
		{
			UpDataBuffEventData eventData = new UpDataBuffEventData
			{
				IsGain = true,
				BuffId = CommandData.BuffId,
				SeatId = CommandData.SeatId,
				IsUpdateEffect = this.mIsUpdateEffect
			};
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataBuff, eventData);
			FightLoop.Instance.IsExecuting = false;
			this.ExecuteRecord();
		}
		public override void ExecuteRecord()
		{
			int seatId = CommandData.SeatId;
			string text = string.Empty;
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);
			if (fightPlayerModel != null)
			{
				text = fightPlayerModel.GetColorfulName() + ":";
			}
			CabalaInfo cfgRow = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(CommandData.BuffId);
			// The buff's configured Name fills the placeholder in the record template.
			text += string.Format(Singleton<ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdBuffGain"), cfgRow.Name);
			base.DispatchRecord(text, 0);
		}
	}
}
