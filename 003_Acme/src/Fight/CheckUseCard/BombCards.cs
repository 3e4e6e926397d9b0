namespace Fight.CheckUseCard
{
	/// <summary>
	/// Adds no rule of its own; the result is whatever CheckUseBombCard returns.
	/// </summary>
	internal class BombNone : CheckUseBombCard
	{
		public BombNone()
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
	/// <summary>
	/// Adds no rule of its own; the result is whatever CheckUseBombCard returns.
	/// </summary>
	internal class BombTowPlayer : CheckUseBombCard
	{
		public BombTowPlayer()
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
