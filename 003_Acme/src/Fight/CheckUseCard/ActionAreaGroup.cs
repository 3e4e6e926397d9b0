/*
 * Card-use check that returns any nonzero base code. Otherwise it returns NoAreaGroupCanChoose
 * when the area manager reports no building anywhere.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class ActionAreaGroup : CheckUseCard
	{
		public ActionAreaGroup()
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
				if (!Singleton<FightSvc>.Instance.GetAreaMgr().IsHaveBuilding())
				{
					errCode = ClientError.NoAreaGroupCanChoose;
				}
				result = errCode;
			}
			return result;
		}
	}
}
