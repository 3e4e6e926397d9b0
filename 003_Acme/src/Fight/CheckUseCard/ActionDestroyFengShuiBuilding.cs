/*
 * Card-use check that, after a passing base check, fails with NoFSBuildingCanDestroy only when
 * there is neither an FS building nor an extend building.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class ActionDestroyFengShuiBuilding : CheckUseCard
	{
		public ActionDestroyFengShuiBuilding()
		{
		}

		public override int Check()
		{
			int errCode = base.Check();
			int result;
			if (errCode != 0)
			{
				result = errCode;
			}
			else
			{
				bool hasFsBuilding = Singleton<FightSvc>.Instance.GetFSAreaMgr().IsHaveFsBuilding();
				bool hasExtendBuilding = Singleton<FightSvc>.Instance.GetAreaMgr().IsHaveExtendBuilding();
				// Either kind alone is enough to allow the card.
				if (!hasFsBuilding && !hasExtendBuilding)
				{
					errCode = ClientError.NoFSBuildingCanDestroy;
				}
				result = errCode;
			}
			return result;
		}
	}
}
