namespace Acme.Configs.Rich
{
	/// <summary>
	/// Fixed quest ids for card reward quests.
	/// </summary>
	public static class CertainQuestId
	{
		/// <summary>
		/// 月卡奖励
		/// </summary>
		public static int 月卡奖励
		{
			get { return 36; }
		}

		/// <summary>
		/// 季卡奖励
		/// </summary>
		public static int 季卡奖励
		{
			get { return 82; }
		}
	}
}
