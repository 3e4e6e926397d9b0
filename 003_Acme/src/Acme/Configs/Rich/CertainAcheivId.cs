namespace Acme.Configs.Rich
{
	/// <summary>
	/// Fixed achievement ids; the values 1010001 to 1010003 also appear in CertainGoodsId, so the
	/// two id sets must not be mixed.
	/// </summary>
	public static class CertainAcheivId
	{
		/// <summary>
		/// 上线1天
		/// </summary>
		public static int 上线一天
		{
			get { return 1010001; }
		}

		/// <summary>
		/// 上线2天
		/// </summary>
		public static int 上线二天
		{
			get { return 1010002; }
		}

		/// <summary>
		/// 上线3天
		/// </summary>
		public static int 上线三天
		{
			get { return 1010003; }
		}

		/// <summary>
		/// 上线4天
		/// </summary>
		public static int 上线四天
		{
			get { return 1010004; }
		}

		/// <summary>
		/// 上线5天
		/// </summary>
		public static int 上线五天
		{
			get { return 1010005; }
		}

		/// <summary>
		/// 上线6天
		/// </summary>
		public static int 上线六天
		{
			get { return 1010006; }
		}

		/// <summary>
		/// 上线七天
		/// </summary>
		public static int 上线七天
		{
			get { return 1010007; }
		}

		/// <summary>
		/// 首冲任务
		/// </summary>
		public static int 首冲任务
		{
			get { return 1020001; }
		}

		/// <summary>
		/// 评论成就
		/// </summary>
		public static int 评论成就
		{
			get { return 1030001; }
		}

		/// <summary>
		/// 特训10通关成就
		/// </summary>
		public static int 特训10通关成就
		{
			get { return 1050001; }
		}

		/// <summary>
		/// 微信分享成就
		/// </summary>
		public static int 微信分享成就
		{
			get { return 1060001; }
		}
	}
}
