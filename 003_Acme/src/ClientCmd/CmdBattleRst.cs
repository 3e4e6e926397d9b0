/*
 * Ends a PK battle. The model step clears FightSvc's IsSkipBattle flag, and the view step pauses
 * the music and shows a bottom guide naming the winner in colour. When the guide calls back, the
 * result is written to the fight record, IsExecuting is cleared and the music resumes, in that
 * order.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using ClientCmd;
using Acme.Server.Common;
using Acme.Client.Svc;
namespace ClientCmd
{
	internal class CmdBattleRst : Command<FC_Fight_PKResult>
	{
		public CmdBattleRst(FC_Fight_PKResult op) : base(op)
		{
		}

		public override void ExecuteModel()
		{
			Singleton<FightSvc>.Instance.IsSkipBattle = false;
		}
		public override void ExecuteView()
		{
			AudioManager.Instance.PauseMusic();
			int winnerSeatId = CommandData.WinnerSeatId;
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(winnerSeatId);
			string format = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.NoticeBattleWiner);
			string content = string.Format(format, fightPlayerModel.GetColorfulName());
			UIData.LittleGuideData data = new UIData.LittleGuideData(content, delegate()
			{
				this.ExecuteRecord();
				FightLoop.Instance.IsExecuting = false;
				AudioManager.Instance.UnPauseMusic();
			});
			FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);
		}
		public override void ExecuteRecord()
		{
			int winnerSeatId = CommandData.WinnerSeatId;
			string text = string.Empty;
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(winnerSeatId);
			if (fightPlayerModel != null)
			{
				// The coloured name and a colon are prefixed only when a model exists for the
				// winner seat; otherwise only the configured record string is dispatched.
				text = fightPlayerModel.GetColorfulName() + ":";
			}
			text += Singleton<ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdBattleRst");
			base.DispatchRecord(text, 0);
		}
	}
}
