using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	/// <summary>
	/// Lets the card be used only when the area manager reports at least one building on the board.
	/// </summary>
	internal class ActionAreaGroup : CheckUseCard
	{
		public ActionAreaGroup()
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
				if (!Singleton<FightSvc>.Instance.GetAreaMgr().IsHaveBuilding())
				{
					// With no building there is nothing to choose, so NoAreaGroupCanChoose is
					// returned.
					num = ClientError.NoAreaGroupCanChoose;
				}
				result = num;
			}
			return result;
		}
	}
}
