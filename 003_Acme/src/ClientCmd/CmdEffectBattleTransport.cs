/*
 * Plays the battle effect in an area with music paused until it ends, while the players there are
 * hidden and the camera is aimed at the area.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdEffectBattleTransport : Command<ProtoBuf.IExtensible>
	{
		public string AreaId;


		public CmdEffectBattleTransport(int guid, string areaId)
			: base(null)
		{
			AreaId = areaId;
		}

		public override void ExecuteView()
		{
			MapView mapView = Fight3DWorldMgr.Instance.GetMap();
			AreaView area = mapView.GetArea(AreaId);

			AudioManager.Instance.PauseMusic();
			// Music resumes and the command finishes only from the effect callback.
			area.PlayBattleEffect(delegate () {
				FightLoop.Instance.IsExecuting = false;
				AudioManager.Instance.UnPauseMusic();

			});

			//这个只是隐藏人物，为战斗后的停车做准备
			mapView.HidePlayerByArea(AreaId);

			mapView.CamreaAimsAtArea(AreaId);

		}

	}

}
