/*
 * Announces a critical attack with no model change: a localized crit string is formatted with the
 * player's colored name and shown on the bottom guide page.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdCritAtt : Command<FC_Fight_CritAtt>
	{
		public CmdCritAtt(FC_Fight_CritAtt op)
			: base (op)
		{
		}

		public override void ExecuteView()
		{
			Acme.Client.FightModel.FightPlayerModel playerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);

		    string content = string.Format( Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.Crit), playerModel.GetColorfulName());

			UIData.LittleGuideData data = new UIData.LittleGuideData(content, 1.5f, null);
			// The command finishes right away and does not wait for the page shown here.
			FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);


            FightLoop.Instance.IsExecuting = false;
		}

	}

}
