/*
 * Holds two bomb-card checks, BombNone and BombTowPlayer. Neither adds a condition; both return
 * the CheckUseBombCard result, which is always 0.
 */
namespace Fight.CheckUseCard
{
	internal class BombNone : CheckUseBombCard
	{
		public BombNone()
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
	internal class BombTowPlayer : CheckUseBombCard
	{
		public BombTowPlayer()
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
