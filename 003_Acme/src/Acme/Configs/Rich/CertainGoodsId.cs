namespace Acme.Configs.Rich
{
	/// <summary>
	/// Fixed goods ids that the game looks up directly instead of reading them from a table.
	/// </summary>
	public static class CertainGoodsId
	{
		/// <summary>
		/// 月卡
		/// </summary>
		public static int MonthCard
		{
			get { return 1009005; }
		}

		/// <summary>
		/// 68元宝箱
		/// </summary>
		public static int Rmb_Box_68
		{
			get { return 1010001; }
		}

		/// <summary>
		/// 188元宝箱
		/// </summary>
		public static int Rmb_Box_188
		{
			get { return 1010002; }
		}

		/// <summary>
		/// 648元宝箱
		/// </summary>
		public static int Rmb_Box_648
		{
			get { return 1010003; }
		}

		/// <summary>
		/// 探索10抽
		/// </summary>
		public static int Lottery10TanSuo
		{
			get { return 1010004; }
		}

		/// <summary>
		/// 摇钱箱
		/// </summary>
		public static int Rmb_Box_1
		{
			get { return 1010005; }
		}

		/// <summary>
		/// 年兽自选装
		/// </summary>
		public static int NianShouSet
		{
			get { return 1010006; }
		}

		/// <summary>
		/// 扫荡券
		/// </summary>
		public static int SaoDangQuan
		{
			get { return 1000086; }
		}

		/// <summary>
		/// 破产补给道具id
		/// </summary>
		public static int BingLiSupply
		{
			get { return 1000084; }
		}

		/// <summary>
		/// 大破产补给道具id
		/// </summary>
		public static int BigBingLiSupply
		{
			get { return 1000085; }
		}

        public static int Coin
        {
            get { return 1100001; }
        }
	}
}
