/*
 * Card-use check that, once the base check returns 0, fails with NoFSAreaCanBuilding unless
 * GetFSAreaMgr().IsHaveFsEmptyArea() is true.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class ActionCreateFengShuiBuilding : CheckUseCard
	{
		public ActionCreateFengShuiBuilding()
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
				if (!Singleton<FightSvc>.Instance.GetFSAreaMgr().IsHaveFsEmptyArea())
				{
					errCode = ClientError.NoFSAreaCanBuilding;
				}
				result = errCode;
			}
			return result;
		}
	}
}
