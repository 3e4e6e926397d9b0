/*
 * Base for the bomb-card checks. Its Check only passes on CheckUseCard.Check, which returns 0.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class CheckUseBombCard : CheckUseCard
	{
		public CheckUseBombCard()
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
