using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	/// <summary>
	/// Destroying is allowed if a feng shui building or an extend building exists anywhere.
	/// </summary>
	internal class ActionDestroyFengShuiBuilding : CheckUseCard
	{
		public ActionDestroyFengShuiBuilding()
		{
		}

		public override int Check()
		{
			int num = base.Check();
			int result;
			if (num != 0)
			{
				result = num;
			}
			else
			{
				bool flag2 = Singleton<FightSvc>.Instance.GetFSAreaMgr().IsHaveFsBuilding();
				bool flag3 = Singleton<FightSvc>.Instance.GetAreaMgr().IsHaveExtendBuilding();
				// Fails only when both kinds are missing; either one alone is enough to pass.
				if (!flag2 && !flag3)
				{
					num = ClientError.NoFSBuildingCanDestroy;
				}
				result = num;
			}
			return result;
		}
	}
}
