/*
 * Starts a battle between the attacker and defender seats: the model switches to the PK room,
 * builds the battle manager from both player models and writes a fight record line, and the view
 * enters battle in the 3D world and notifies listeners. When the local client hosts virtual
 * players and the defender is one of them, the defender says its BeBattle chat line first.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using VirtualPlayer;

namespace ClientCmd
{
	class CmdEnterBattle : Command<FC_Fight_EnterPK>
	{
		public CmdEnterBattle(FC_Fight_EnterPK op)
			: base (op)
		{
		}

		public override void ExecuteModel()
		{
			FightSvc fightSvc = Singleton<FightSvc>.Instance;
		    fightSvc.GameStatus = Fight_RoomType.PKRoom;

			FightPlayerModel atkModel = fightSvc.GetFightPlayerMgr().GetFightPlayerModel(CommandData.AtterSeatId);
			FightPlayerModel defModel = fightSvc.GetFightPlayerMgr().GetFightPlayerModel(CommandData.DeferSeatId);

			fightSvc.CreateBattleMgr(atkModel, defModel);
			// This code only sets the flag to true and leaves it unchanged when IsSkipPK is false.
			if(CommandData.IsSkipPK)
			{
				Singleton<FightSvc>.Instance.IsSkipBattle = true;
			}

			// Called from ExecuteModel, so the record is written when the model updates, not when
			// the view plays.
			ExecuteRecord();
		}

		public override void ExecuteView()
		{
			if(Singleton<LobbySvc>.Instance.IsSelfVirtualPlayerHost())
			{
				FightPlayerModel defPlayModel= Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.DeferSeatId);
				if(defPlayModel.Seater.SeaterType == ESeaterType.VirtualPlayer)
				{
					defPlayModel.Seater.VPChat.Chat(CommandData.DeferSeatId, VirtualPlayerChat.EChatType.BeBattle);
				}
			}
			
			Fight3DWorldMgr.Instance.EnterBattle();
			
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.EnterBattle, null);

            FightLoop.Instance.IsExecuting = false;
		}
		


		public override void ExecuteRecord()
		    {
				string recordString = string.Empty;
	    		FightSvc fightSvc = Singleton<FightSvc>.Instance;
				
				FightPlayerModel atkModel = fightSvc.GetFightPlayerMgr().GetFightPlayerModel(CommandData.AtterSeatId);
				FightPlayerModel defModel = fightSvc.GetFightPlayerMgr().GetFightPlayerModel(CommandData.DeferSeatId);
				// The line is the attacker's colored name, a colon, then the Key_CmdEnterBattle
				// format filled with the defender's colored name; if either seat has no model,
				// nothing is dispatched.
				if (atkModel != null && defModel != null)
				{
					recordString = atkModel.GetColorfulName() + ":";
	            	recordString += string.Format (Singleton<ClientFightRecordCollection>.Instance.GetValueByKey ("Key_CmdEnterBattle"), defModel.GetColorfulName());
					DispatchRecord (recordString, 0);
				}
		    }
	}

}
