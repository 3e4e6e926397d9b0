/*
 * Plays the closing story of the current carbon, and only in the solo story lobby pattern; every
 * other path finishes the command at once.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdEndCarbonStory : Command<ProtoBuf.IExtensible>
	{
		public CmdEndCarbonStory()
			: base(null)
		{
			
		}

		public override void ExecuteView()
		{
			if(Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.SoloStory)
			{        
				int carbonId = Singleton<FightSvc>.Instance.GetCurCarbonId();
				Acme.Configs.Rich.CarbonInfo carbonInfo = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(carbonId);

				Acme.Configs.Rich.ClientCarbonStory storyInfo = Singleton<ClientCarbonStoryCfgCollection>.Instance.GetCfgRow(carbonInfo.EndCarbonStoryId);
				// The story plays only when its config row exists and has a prefab name; otherwise
				// the command finishes at once, and with a story it finishes when the story
				// callback runs.
				if(null != storyInfo && storyInfo.PrefabName != string.Empty)
				{
					Fight3DWorldMgr.Instance.EndStoryStart(storyInfo, delegate(){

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
				FightLoop.Instance.IsExecuting = false;
			}
		}

	}
}
