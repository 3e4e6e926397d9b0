using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	/// <summary>
	/// Base class for bomb cards; it adds nothing beyond CheckUseCard.
	/// </summary>
	internal class CheckUseBombCard : CheckUseCard
	{
		public CheckUseBombCard()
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
				result = num;
			}
			return result;
		}
	}
}
