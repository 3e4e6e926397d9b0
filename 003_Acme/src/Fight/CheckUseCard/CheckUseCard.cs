/*
 * Root card-use check: Check returns 0, which subclasses read as usable.
 */
using Acme.Client.Svc;
namespace Fight.CheckUseCard
{
	public abstract class CheckUseCard
	{
		protected CheckUseCard()
		{
		}

		public virtual int Check()
		{
			return 0;
		}
	}
}
