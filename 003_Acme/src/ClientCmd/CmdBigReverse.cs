/*
 * Client-side command that asks FightSvc whether a seat's asset amount counts as a big reversal.
 * If it does, the command sets FightSvc.IsPlayBigReverse, writes a fight record and shows the
 * big-reverse page, clearing IsExecuting from the page's callback. Otherwise the view step clears
 * IsExecuting at once.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using ClientCmd;
using ProtoBuf;
using Acme.Server.Common;
using Acme.Client.Svc;
namespace ClientCmd
{
	internal class CmdBigReverse : Command<IExtensible>
	{
		/// <summary>
		/// Set only by ExecuteModel, so ExecuteView plays nothing unless the model step has run and
		/// the check passed.
		/// </summary>
		private bool mIsPlay;
		private int mSeatId;
		private int mAsset;
		/// <summary>
		/// Leaves seat and asset at their default 0.
		/// </summary>
		public CmdBigReverse() : base(null)
		{
		}
		public CmdBigReverse(int seatId, int asset) : base(null)
		{
			this.mSeatId = seatId;
			this.mAsset = asset;
		}

		public override void ExecuteModel()
		{
			base.ExecuteModel();
			if (Singleton<FightSvc>.Instance.IsBigReverse(this.mSeatId, this.mAsset))
			{
				Singleton<FightSvc>.Instance.IsPlayBigReverse = true;
				this.mIsPlay = true;
			}
		}
		public override void ExecuteView()
		{
			if (this.mIsPlay)
			{
				this.ExecuteRecord();
				FightPageMgr.Instance.Show<BigReversePage>(new UIData.BigReverseData(delegate()
				{
					FightLoop.Instance.IsExecuting = false;
				}), FightPageMgr.EPageContent.Bottom);
			}
			else
			{
				FightLoop.Instance.IsExecuting = false;
			}
		}
		public override void ExecuteRecord()
		{
			string text = string.Empty;
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(this.mSeatId);
			if (fightPlayerModel != null)
			{
				text = fightPlayerModel.GetColorfulName() + ":";
			}
			text += Singleton<ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdBigReverse");
			base.DispatchRecord(text, 0);
		}
	}
}
