/*
 * When the server reports a buff as triggered, shows that buff's OccasionDesc text in a bottom
 * guide and clears IsExecuting from the guide's callback. An untriggered report clears IsExecuting
 * at once.
 */
using UnityEngine;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using ClientCmd;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
namespace ClientCmd
{
	internal class CmdBuffTrigger : Command<FC_Fight_Noti_Buff>
	{
		public CmdBuffTrigger(FC_Fight_Noti_Buff op) : base(op)
		{
		}

		public override void ExecuteView()
		{
			if (CommandData.IsTriggered)
			{
				FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
				BuffModel buff = fightPlayerModel.BuffMgr.GetBuff(CommandData.BuffId);
				string content = buff.Cfg.OccasionDesc;
				// Only these two config CNames get the player's coloured name formatted into the
				// description; any other text is shown as configured.
				if (buff.Cfg.CName == "ShanBiBuff" || buff.Cfg.CName == "JiaYiBuff")
				{
					content = string.Format(content, fightPlayerModel.GetColorfulName());
				}
				UIData.LittleGuideData data = new UIData.LittleGuideData(content, delegate()
				{
					FightLoop.Instance.IsExecuting = false;
				});
				FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);
			}
			else
			{
				FightLoop.Instance.IsExecuting = false;
			}
		}
	}
}
