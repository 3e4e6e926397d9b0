/*
 * Applies an HP change message. ExecuteModel copies current, maximum and additional HP into the
 * seat's player model, and skips seats it cannot find. ExecuteView broadcasts UpDataHealth, then
 * picks an animation from Reason and, for None, from the room type and the sign of PreHp − CurHp.
 * Map-room animations aim the camera at the seat and, in their callback, back at the player
 * waiting to act. PK-room animations go through the battle map. The fight loop is released either
 * at once or from the animation's callback.
 */
using Acme.Server.Common;
using Acme.Client.FightModel;
using Acme.Configs.Rich;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using UnityEngine;
using VirtualPlayer;

namespace ClientCmd
{
	class CmdHealth : Command<Acme.Protoes.FC_Fight_HpChanged>
	{
		public CmdHealth(Acme.Protoes.FC_Fight_HpChanged op)
			: base(op)
		{
		}

		public override void ExecuteModel()
		{
			var player = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			if(null != player)
			{
				player.CurHp = CommandData.CurHp;
				player.MaxHp = CommandData.MaxHp;
				player.AdditionalHp = CommandData.AddiHp;
			}
		}

		public override void ExecuteView()
		{
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataHealth,
				new UpDataHealthEventData()
				{
					SeatId = CommandData.SeatId
				});

			MapView map = Fight3DWorldMgr.Instance.GetMap();
			BattleMapView battleMap = Fight3DWorldMgr.Instance.GetBattleMap();
			FightPlayerView playerView = map.GetPlayer(CommandData.SeatId);
			switch(CommandData.Reason)
			{
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.None:
					// PreHp − CurHp below zero means HP went up. For example, PreHp 80 and CurHp
					// 100 give −20, which is the heal branch. A value above zero is a loss, and
					// zero only refreshes.
					if (CommandData.PreHp - CommandData.CurHp < 0)
					{//加血
						// Room types other than MapRoom and PKRoom get no animation and release
						// the loop straight away.
						if(Singleton<Acme.Client.Svc.FightSvc>.Instance.GameStatus == Fight_RoomType.MapRoom)
						{
							map.CamreaAimsAtPlayer(CommandData.SeatId);
							if (playerView != null)
							{
								// Both the camera return and the loop release wait for the AddHp
								// animation to finish.
								playerView.AddHp(0, () =>
								{
									map.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
									FightLoop.Instance.IsExecuting = false;
								});
							}
							else
							{
								FightLoop.Instance.IsExecuting = false;
							}
						}
						else if (Singleton<Acme.Client.Svc.FightSvc>.Instance.GameStatus == Fight_RoomType.PKRoom)
						{
						    battleMap.PlayerAddHp(CommandData, () =>
						    {
						        FightLoop.Instance.IsExecuting = false;
						    });
						}
						else
						{
							FightLoop.Instance.IsExecuting = false;
						}
					}
					else if(CommandData.PreHp - CommandData.CurHp > 0)
					{//失血
						if (Singleton<Acme.Client.Svc.FightSvc>.Instance.GameStatus == Fight_RoomType.MapRoom)
						{

							map.CamreaAimsAtPlayer(CommandData.SeatId);
							if (playerView != null)
							{
								playerView.ModleBeHurt(true, () =>
								{
									map.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
									FightLoop.Instance.IsExecuting = false;
								});
							}
							else
							{
								FightLoop.Instance.IsExecuting = false;
							}
						}
						else if (Singleton<Acme.Client.Svc.FightSvc>.Instance.GameStatus == Fight_RoomType.PKRoom)
						{
						    // The lost amount is written into the message before the whole message
						    // goes to the battle map. For example, PreHp 100 and CurHp 70 give
						    // HurtAtt 30.
						    CommandData.HurtAtt = CommandData.PreHp - CommandData.CurHp;
						    battleMap.PlayerBattleBeHurt(CommandData, () =>
						    {
						        FightLoop.Instance.IsExecuting = false;
						    });
						}
						else
						{
							FightLoop.Instance.IsExecuting = false;
						}
					}
					else
					{
						// HP is unchanged. Only a PK room refreshes the HP bar, and the loop is
						// released in every room type.
						if (Singleton<Acme.Client.Svc.FightSvc>.Instance.GameStatus == Fight_RoomType.PKRoom)
						{
							battleMap.RefreshHp(CommandData.SeatId);
						}
						FightLoop.Instance.IsExecuting = false;
					}
					break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.BeHurt:	
					// BeHurt, like FanJi below, goes to the battle map with no room-type check.
					battleMap.PlayerBattleBeHurt(CommandData, () =>
					{
					    FightLoop.Instance.IsExecuting = false;
					});
					break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.Xian4Jing3:	
					map.CamreaAimsAtPlayer(CommandData.SeatId);
					if (playerView != null)
					{
						playerView.ModleBeHurt(true, () =>
						{
							map.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
							FightLoop.Instance.IsExecuting = false;
						});
						// The building in the player's current area is set working right after the
						// hurt animation starts. It does not wait for the animation to end.
						AreaView area = map.GetArea(playerView.GetFightPlayerModel().Loc);
						BuildingView building  = area.GetBuilding();
						building.Work();
					}
					else
					{
						FightLoop.Instance.IsExecuting = false;
					}
					break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.ResetHp:
					map.CamreaAimsAtPlayer(CommandData.SeatId);
					if (playerView != null)
					{
						playerView.AddHp(0, () =>
						{
							map.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
						});
					}
					// For ResetHp, the release is not tied to the AddHp callback. The loop moves
					// on while the animation plays, and the callback only moves the camera back.
					FightLoop.Instance.IsExecuting = false;
					break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.FanJi:
					battleMap.PlayerBattleBeHurt(CommandData, () =>
					{
					    FightLoop.Instance.IsExecuting = false;
					});
					break;
				case Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason.LiaoYuanTianHuo:
				    map.CamreaAimsAtPlayer(CommandData.SeatId);
				    if (playerView != null)
				    {
				        playerView.ModleBeHurt(true, () =>
				        {
				            map.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
				            FightLoop.Instance.IsExecuting = false;
				        });
                        // The extra effect prefab is shown on the top layer with WaitTime 2, and
                        // only when the player view exists.
                        FightPageMgr.Instance.Show<ShowPrefabPage>(new UIData.ShowPrefabData() {
                            Path = "Effects/Prefab/ZhouyuSkill",
                            WaitTime = 2
                        }, FightPageMgr.EPageContent.Top);
				    }
				    else
				    {
				        FightLoop.Instance.IsExecuting = false;
				    }
                    break;
				// Any other reason plays nothing and releases the loop immediately.
				default:
					FightLoop.Instance.IsExecuting = false;
					break;
			}
		}
	}
}
