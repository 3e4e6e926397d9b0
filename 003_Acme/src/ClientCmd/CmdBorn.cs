/*
 * Marks a seat's player as born, then animates its entry. The figure appears shrunk above its area
 * and drops onto the surface while growing back, and the area plays its translate-down animation.
 * The Born event is dispatched right after these animations start. IsExecuting is cleared when the
 * area animation finishes, or at once if there is no area view.
 */
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Protoes;
using ClientCmd;
using UnityEngine;
using Acme.Configs.Rich.Mgr;
using Acme.Client.FightModel;
using Acme.Server.Common;
using Acme.Client.Svc;
namespace ClientCmd
{
	internal class CmdBorn : Command<FC_Fight_BornOp>
	{
		public CmdBorn(FC_Fight_BornOp op) : base(op)
		{
		}

		public override void ExecuteModel()
		{
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			fightPlayerModel.IsBorn = true;
		}
		public override void ExecuteView()
		{
			MapView map = Fight3DWorldMgr.Instance.GetMap();
			FightPlayerModel model = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			AreaView area = map.GetArea(model.Loc);
			FightPlayerView player = map.GetPlayer(CommandData.SeatId);
			if (player != null && area != null)
			{
				Vector3 areaSurfacePos = area.GetAreaSurfacePos();
				// Starts 7 units above the surface: with a surface y of 2, the figure begins at y
				// 9, and MoveDown brings it back to 2 over 1.6.
				player.transform.localPosition = new Vector3(areaSurfacePos.x, areaSurfacePos.y + 7f, areaSurfacePos.z);
				player.ZoomLittleImmediately();
				player.LookAtNextArea();
				map.CamreaAimsAtPlayer(CommandData.SeatId);
				player.ZoomOrigin(1.6f, 0f);
				player.MoveDown(1.6f, areaSurfacePos.y, null);
				player.SetShadowActive(false);
			}
			// Runs only when the area exists; otherwise the loop is released immediately.
			if (area != null)
			{
				area.PlayTranslateDown(delegate()
				{
					map.HideBuildingOrExtendBuilding(model.Loc);
					if (player != null)
					{
						player.SetShadowActive(true);
					}
					FightLoop.Instance.IsExecuting = false;
				});
			}
			else
			{
				FightLoop.Instance.IsExecuting = false;
			}
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.Born, new BornEventData
			{
				SeatId = CommandData.SeatId
			});
		}
	}
}
