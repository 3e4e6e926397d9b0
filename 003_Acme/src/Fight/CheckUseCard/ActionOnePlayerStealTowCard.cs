/*
 * Card-use check that adds no test of its own and returns the CheckUseCard result, which is always
 * 0.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class ActionOnePlayerStealTowCard : CheckUseCard
	{
		public ActionOnePlayerStealTowCard()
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
				result = errCode;
			}
			return result;
		}
	}
}
