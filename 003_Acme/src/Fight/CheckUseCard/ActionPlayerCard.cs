using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	/// <summary>
	/// Adds no rule of its own; the result is whatever the base check returns.
	/// </summary>
	internal class ActionPlayerCard : CheckUseCard
	{
		public ActionPlayerCard()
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
