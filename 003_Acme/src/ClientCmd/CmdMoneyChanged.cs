/*
 * Applies a cash change message. ExecuteModel works out how much total wealth changed before it
 * overwrites the stored values, then saves cash and wealth and may trigger virtual-player chat.
 * ExecuteView plays a loss or gain animation based on the sign of OffsetCnt and the pay reason. It
 * then broadcasts money and asset updates, using the offset saved by the model step. The
 * mAssetOffset field links the two steps, so the model step must run before the view step.
 */
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;
using Acme.Configs.Rich;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using VirtualPlayer;

namespace ClientCmd
{
	class CmdMoneyChanged : Command<Acme.Protoes.FC_Fight_CashChanged>
	{
		/// <summary>
		/// This stays 0 when the seat is not found, so the asset event then reports no change.
		/// </summary>
		int mAssetOffset = 0;
		public CmdMoneyChanged(Acme.Protoes.FC_Fight_CashChanged op)
			: base(op)
		{
		}

		public override void ExecuteModel()
		{
			var player = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			if(null != player)
			{
				// The offset is taken before Asset is overwritten. For example, old wealth 1000
				// and new wealth 1250 give 250.
				mAssetOffset = CommandData.TotalWealth - player.Asset;
				player.Money = CommandData.TotalCash;
				player.Asset = CommandData.TotalWealth;
			}
		    // Chat happens only when this client hosts virtual players and the seat belongs to
		    // one. An offset above 200 sends AddMoney, below −100 sends LoseMoney, and anything in
		    // between sends nothing. For example, 250 chats and −50 does not.
		    if(Singleton<LobbySvc>.Instance.IsSelfVirtualPlayerHost() && Singleton<LobbySvc>.Instance.IsSelfVirtualPlayerHost() && null != player && player.Seater.SeaterType == ESeaterType.VirtualPlayer)
            {
	            if (mAssetOffset > 200)
	            {
	                player.Seater.VPChat.Chat(CommandData.SeatId, VirtualPlayerChat.EChatType.AddMoney);
	            }
	            else if (mAssetOffset < -100)
	            {
	                player.Seater.VPChat.Chat(CommandData.SeatId, VirtualPlayerChat.EChatType.LoseMoney);
	            }
	        } 
		}

		public override void ExecuteView()
		{

			MapView mapView = Fight3DWorldMgr.Instance.GetMap();
			FightPlayerView playerView = mapView.GetPlayer(CommandData.SeatId);
			// Without a view, the loop is released and the method returns before either update
			// event is broadcast.
			if (null == playerView)
			{
				FightLoop.Instance.IsExecuting = false;
				return;
			}
			// Both the sign and the reason have to match. RoadToll appears in both lists, so a
			// toll plays the loss animation for the payer and the gain animation for the receiver.
			if (CommandData.OffsetCnt < 0 && IsPlayLoseMoenyAnimation(CommandData.PayReason))
			{
				mapView.CamreaAimsAtPlayer(CommandData.SeatId);
				playerView.LoseMoney(() =>
				{
					mapView.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
					FightLoop.Instance.IsExecuting = false;
				});
				var playerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
				AudioManager.Instance.PlaySound(playerModel.ChaInfo.PaySound, playerView.gameObject.transform);
			}
			else if (CommandData.OffsetCnt > 0 && IsPlayGainMoneyAnimation(CommandData.PayReason))
			{
				mapView.CamreaAimsAtPlayer(CommandData.SeatId);
			    // The big lucky card pauses the music while its own sound plays. The music resumes
			    // only in the gain callback, after the loop is released.
			    if (CommandData.PayReason == Fight_PayReason.Pay_BigLuckyCard)
			    {
                    AudioManager.Instance.PauseMusic();
                    AudioManager.Instance.PlaySound("BigLucky", playerView.transform);
			        playerView.GainMoney(() =>
			        {
			            mapView.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
			            FightLoop.Instance.IsExecuting = false;
			            AudioManager.Instance.UnPauseMusic();
			        });
			    }
			    else
			    {
			        playerView.GainMoney(() =>
			        {
			            mapView.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
			            FightLoop.Instance.IsExecuting = false;
			        });
			    }
			}
			else
			{
			 
			    FightLoop.Instance.IsExecuting = false;
			}

			// These broadcasts run on every branch that has a view, right after any animation has
			// been started, without waiting for it to finish.
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataMoney,
			    new UpDataMoneyEventData()
			    {
			        SeatId = CommandData.SeatId,
			        ChangedMoeny = CommandData.OffsetCnt,
			        Money = CommandData.TotalCash
			    });
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataAsset,
				new UpDataAssetEventData()
				{
					SeatId = CommandData.SeatId,
					AssetOffset = mAssetOffset
				});
		}

		/// <summary>
		/// Only the listed reasons play the loss animation; any other negative payment changes the
		/// money without one.
		/// </summary>
		private bool IsPlayLoseMoenyAnimation(Fight_PayReason reason)
		{
			bool playAnimation = false;
			if(reason == Fight_PayReason.Pay_IncomeTax 
				|| reason == Fight_PayReason.Pay_RoadToll
				|| reason == Fight_PayReason.Pay_MedicalFee
				|| reason == Fight_PayReason.Pay_LandTax
				|| reason == Fight_PayReason.Pay_LueDuoCard
				|| reason == Fight_PayReason.Pay_UnluckyCard
				|| reason == Fight_PayReason.Pay_BigUnluckyCard)
			{
				playAnimation = true;
			}
			return playAnimation;
		}

		private bool IsPlayGainMoneyAnimation(Fight_PayReason reason)
		{
			bool playAnimation = false;
			if(reason == Fight_PayReason.Pay_PassStartBuilding 
				|| reason == Fight_PayReason.Pay_RoadToll 
				|| reason == Fight_PayReason.Pay_LuckyCard
				|| reason == Fight_PayReason.Pay_BigLuckyCard
				|| reason == Fight_PayReason.Pay_ExploreBuilding)
			{
				playAnimation = true;
			}
			return playAnimation;
		}
	}
}
