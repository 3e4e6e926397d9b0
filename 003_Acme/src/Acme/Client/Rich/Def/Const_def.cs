/*
 * Groups the client's integer ids into four classes: ClientEffect for effect ids, ClientError for
 * negative notice codes, ClientSkill for skill ids and ClientStr for string ids. Every member is a
 * public static int field, and no class has methods or instance state. The four classes are
 * separate id spaces whose values overlap. For example, ClientEffect.Win and
 * ClientStr.Pay_LueDuoCard both hold 10, so an id means something only together with the class it
 * came from.
 */
namespace Acme.Client.Rich.Def
{
	/// <summary>
	/// Effect ids run from 1 to 14 with no gaps or repeats. The fields are static but not const or
	/// readonly, so any code can reassign them at run time. For the same reason they cannot be used
	/// as switch case labels or attribute arguments; callers have to compare them with if or
	/// equality checks. The same holds for every field in the other three classes.
	/// </summary>
	public class ClientEffect
	{
		/// <summary>
		/// TranslateUp and TranslateDown are 1 and 2. A new effect should take 15, the next free
		/// value, to keep the ids unique.
		/// </summary>
		public static int TranslateUp = 1;
		public static int TranslateDown = 2;
		public static int BeforeEnterBattle = 3;
		public static int DestroyBuildingFire = 4;
		public static int LoseMoney = 5;
		public static int GainMoney = 6;
		public static int AddHp = 7;
		public static int BigLucky = 8;
		public static int BigUnLucky = 9;
		public static int Win = 10;
		public static int Lose = 11;
		public static int DestroyCraft = 12;
		public static int CreateBuildingSmoke = 13;
		/// <summary>
		/// FightSmoke is the highest effect id at 14.
		/// </summary>
		public static int FightSmoke = 14;
	}
	/// <summary>
	/// Codes start at -10000 and go down by one per entry to -10094. The only value skipped is
	/// -10044, between MaxTurnNotOpen_99 at -10043 and FunctionOpen_Practive at -10045. Every value
	/// is negative and none repeats. Entries such as BuySucceed at -10015, UpGradeSuccessed at
	/// -10024 and HomeDispatchSucceed at -10077 share this range, so a negative code alone does not
	/// separate failure notices from success notices. A new entry should take -10095, or the free
	/// -10044.
	/// </summary>
	public class ClientError
	{
		/**
		  * 没有可选择的地块组
		  */
		public static int NoAreaGroupCanChoose = -10000;
		/**
		  * 没有可以破坏成空地的卡
		  */
		public static int NoCardCanBeBroken = -10001;
		/**
		 * 没有可以抢夺的卡
		 */
		public static int NoCardCanBeSteal = -10002;
		/**
		 * 没有地产可供建造
		 */
		public static int NoAreaCanBuilding = -10003;
		/**
		 * 没有亲军地产可供建造
		 */
		public static int NoFSAreaCanBuilding = -10004;
		/**
		  * 没有亲军建筑可供建造
		  */
		public static int NoFSBuildingCanDestroy = -10005;
		/**
		 * 没有地产可以选择
		 */
		public static int NoAreaCanChoose = -10006;
		/**
		 * 没有自己的地产或建筑可供出售
		 */
		public static int NoAreaOrBuildingToSell = -10007;
		/**
		 * 没有减速卡可用
		 */
		public static int SlowBuffCanUse = -10008;
		/**
		 * 没有可使用的行动卡
		 */
		public static int NoActionCard = -10009;
		/**
		 * 没有可使用的对战卡
		 */
		public static int NoFightCard = -10010;
		/**
		 * 这回合已经补充过补给卡，同种补给卡效果不累加
		 */
		public static int OneRoundOneFeedCard = -10011;
		/** 选择地产需要
		 * 先买下地产
		 */
		public static int ChooseAreaFirst = -10012;
		/** 买建筑的钱不够
		 * 
		 */
		public static int BuyBuildingNoMoney = -10013;
		/** 请 选择人物
		 * 
		 */
		public static int SelectRole = -10014;
		/**购买成功
		 * 
		 */
		public static int BuySucceed = -10015;
		/**选择地图和圈数
		 * 
		 */
		public static int ChooseMapAndRound = -10016;
		/**创角色
		 * 
		 */
		public static int CreatePlayer = -10017;
		/**未连接上服务器
		 * 
		 */
		public static int NotConnectServer = -10018;
		/**未连接（中途掉了）
		 * 
		 */
		public static int NetNotConnect = -10019;
		/** 剧情中不能发起挑战
		 * 
		 */
		public static int StoryCantFight = -10020;
		/**资产 不足
		 * 
		 */
		public static int AssetNotEnouth = -10021;
		/**升级时金币不足
		 * 
		 */
		public static int UpGradeCionEnough = -10022;
		/**升级时材料不足
		 * 
		 */
		public static int UpGradeMaterialEnough = -10023;
		/**升级成功
		 * 
		 */
		public static int UpGradeSuccessed = -10024;
		/**悬赏任务--未开放
		 * 
		 */
		public static int NotOpen = -10025;
		/**
		 * 噩梦难度未开放，请通关前置关卡
		 */
		public static int CarbonHardNotOpen = -10026;
		/**
		 * 正在配置教程中，不能认输
		 */
		public static int CantSurrender = -10027;
		/**
		 * 乡试等级不足
		 */
		public static int CmtChatLevelNotEnough = -10028;

		/**
		 * 聊天金币不足
		 */
		public static int CmtChatGoldNotEnough = -10029;
		/**
		 * 自由PK 模式未开放，请先通关前置关卡
		 */
		public static int PatternFreeNotOpen = -10030;
		/** 
		 * 会战 模式未开放，请先通关前置关卡
		 */
		public static int PatternGroupNotOpen = -10031;
		/**
		 * 集斗 模式未开放，请先通关前置关卡
		 */
		public static int PatternJiDouNotOpen = -10032;
		/**
		 * 整副 中只有一张卡
		 */
		public static int ZhengFuNotCard = -10033;
		/**
		 * 组队 模式未开放，请先通关前置关卡
		 */
		public static int FunctionOpen_Team = -10034;
		/**
		 * 集斗 模式未开放
		 */
		public static int FunctionOpen_JiDou = -10035;
		/**
		 * Pvp 模式未开放
		 */
		public static int FunctionOpen_Pvp = -10036;
		/**
		 * Store 模式未开放
		 */
		public static int FunctionOpen_Store = -10037;
		/**
		 * Card 模式未开放
		 */
		public static int FunctionOpen_Card = -10038;
		/**
		 * Character 模式未开放
		 */
		public static int FunctionOpen_Character = -10039;
		//===========MaxTurn 加圈系列==================
		/**
		 * MaxTurn_25 未开放
		 */
		public static int MaxTurnNotOpen_25 = -10040;
		/**
		 * MaxTurn_30 未开放
		 */
		public static int MaxTurnNotOpen_30 = -10041;
		/**
		 * MaxTurn_40 未开放
		 */
		public static int MaxTurnNotOpen_40 = -10042;
		/**
		 * MaxTurn_99 未开放
		 */
		public static int MaxTurnNotOpen_99 = -10043;
		/**
		 * 历练等级不足
		 */
		public static int FunctionOpen_Practive = -10045;
		/**
		 * 曹操系列 模式未开放。要先通关前置关卡
		 */
		public static int CarbonSessionNotOpen_CaoCao = -10046;
		/**
		 * 刘备系列 模式未开放。要先通关前置关卡
		 */
		public static int CarbonSessionNotOpen_LiuBei = -10047;
		/**
		 * 孙权系列 模式未开放。要先通关前置关卡
		 */
		public static int CarbonSessionNotOpen_SunQuan = -10048;
		/**
		 * 至忙buff 不允许使用行动卡
		 */
		public static int Buff_NotUseActionCard_ZhiMang = -10049;
		/**
		 * 人物升级成功
		 */
		public static int Character_LevelUp_Succeed = -10050;
		/**
		 * 人物合成成功
		 */
		public static int Character_Compose_Succeed = -10051;
		/**
		 * 天赋系统未开启
		 */
		public static int TalentNotOpen = -10052;
		/**
		 * 魔王传说系统未开启
		 */
		public static int MoWangNotInTimeStamp = -10053;
		/**
		 * 人物升级的铜钱不足
		 */
		public static int LevelUpCharacterCoinNotEnough = -10054;
		/**
		 * 魔王传说上阵人数不足
		 */
		public static int MoWangCharacterNumNotEnough = -10055;
		/**
		 * 过路费加倍卡叠加使用
		 */
		public static int PayRoadTollBuffRepeat = -10056;
		/**
		 * 魔王传说未开放
		 */
		public static int FunctionOpen_MoWang = -10057;
		/**
		 * 碎片不足
		 */
		public static int LevelUpCharacterFargNotEnough = -10058;

		/**
		 * 悬赏关卡未开放
		 */
		public static int PatternXiuXianNotOpen = -10059;

		/**
		 * 单排上阵的人物不足三个
		 */
		public static int MatchingSingleCharacterNumNotEnough = -10060;

		/**
		 * 组排上阵的人物不足三个
		 */
		public static int MatchingTeamCharacterNumNotEnough = -10061;


		/**
		 * 领地——已操作
		 */
		public static int HomeHadSend = -10062;

		/**
		 * 领地——没有超载符
		 */
		public static int HomeNoCZF = -10063;

		/**
		 * 领地——已进攻
		 */
		public static int HomeHadAtk = -10064;

		/**
		 * 领地——没有选择建筑类型
		 */
		public static int HomeCreateBuildingNoChoose = -10065;

		/**
		 * 领地——建筑超载符等级不足
		 */
		public static int HomeCreateBuildingCZFLevelNotEnough = -10066;

		/**
		 * 领地——没有选择阵营
		 */
		public static int HomeCampNoChoose = -10067;

		/**
		 * 领地——建造材料不足
		 */
		public static int HomeCreateMaterialNotEnough = -10068;

		/**
		 * 领地——升级材料不足
		 */
		public static int HomeUpgradeMaterialNotEnough = -10069;

		/**
		 * 领地——没有选择地块
		 */
		public static int HomeCreateAreaNoChoose = -10070;

		/**
		 * 领地——没有可収集的物品
		 */
		public static int HomeCollectNothing = -10071;

		/**
		 * 领地——赠送神殿
		 */
		public static int HomeGiftMaxCnt = -10072;

		/**
		 * 领地——未开启
		 */
		public static int HomeNotOpen = -10073;

		/**
		 * 领地——升级超载符等级不足
		 */
		public static int HomeUpgradeCZFLevelNotEnough = -10074;

		/**
		 * 领地——升级达到最大等级
		 */
		public static int HomeUpgradeMax = -10075;
		/**
		 * 进入战斗的人太多
		 */
		public static int FightForceTickOut = -10076;

		/**
		 *领地——派系导师派遣成功
		 */
		public static int HomeDispatchSucceed = -10077;

		/**
		 * 领地——派系导师派遣不成功
		 */
		public static int HomeDispatchFail = -10078;

		/**
		 * 领地——派系导师派遣时 没有导师可派遣
		 */
		public static int HomeDispatchNoCharacter = -10079;

		/**
		 * 领地——派系导师派遣时 已经没有可派遣的导师
		 */
		public static int HomeDispatchAllCharacterDispatched = -10080;

		/**
		 * 泼啖女后buff不能叠加
		 */
		public static int PoDanNuHouBuffCanUse = -10081;

		/**
		 * 已开启的盲盒不能开
		 */
		public static int TanSuoActiveNotValidity = -10082;

		/**
		 * 领地——掠夺未开启
		 */
		public static int HomeLueDuoNotOpen = -10083;

		/**
		 * 领地——派遣未开启
		 */
		public static int HomePaiQianNotOpen = -10084;

		/*
		 * 抽奖——抽奖未开启
		 */
		public static int FunctionOpen_LuckDraw = -10085;

		/**
		 * 战士——未提交匹配请求
		 */
		public static int ArenaNotSendMsg = -10086;
		/**
		 * 跨服3v3——未开启
		 */
		public static int GMatchNotOpen = -10087;
		/**
		 * 跨服3v3——0人准备
		 */
		public static int GameHost_AllReadyGG = -10088;
		/**
		 * 鹏友会——未开放
		 */
		public static int FunctionOpen_ShouChong = -10089;
		/**
		 * 背包——未开放
		 */
		public static int FunctionOpen_Bag = -10090;


		/**
		 * 夺宝奇兵——挑战失败，无法再次发动挑战
		 */
		public static int TianJiTower_CanNotChallenge = -10091;
		/**
		 * 排行榜——未开启
		 */
		public static int FunctionOpen_TimeLimitActivity = -10092;
		/**
		 * 匹配对战——未开启
		 */
		public static int FunctionOpen_Matching = -10093;
		/**
		 * 单人匹配——未开启
		 */
		public static int MatchingSingleNotOpen = -10094;


	}
	/// <summary>
	/// Skill ids sit above 16777216 in series, each begun by a region or comment heading. The base
	/// series runs from 16777217 to 16777225. Later series start at 16777232, 16777248, 16777280,
	/// 16777296, 16777312, 16777344 and 16777360, and some values between the series are not named
	/// here. Within a series the ids mostly rise by one. Names with a QZQN_ or KSQC_ prefix have
	/// ids of their own, apart from the unprefixed skills with the same base name.
	/// </summary>
	public class ClientSkill
	{
		//基础
		#region 基础
		// 刘备-无双 乱舞
		public static int WuShuangLuanWuSkill = 16777217;
		// 关羽-强征
		public static int QiangZhengSkill = 16777218;
		// 张飞-快马加鞭
		public static int KuaiMaJiaBianSkill = 16777219;
		// 赵云-蛮横
		public static int ManHengSkill = 16777220;
		// 关兴-一刀两段
		public static int YiDaoLiangDuanSkill = 16777221;
		// 马超-百步穿杨
		public static int BaiBuChuanYangSkill = 16777222;
		/// <summary>
		/// Continues the base series by one from BaiBuChuanYangSkill at 16777222.
		/// </summary>
		public static int QiMoLiangCeSkill = 16777223; // 黄忠-七擒两策
		public static int QianJiaoBaiMeiSkill = 16777224; // 糜芳-千娇百媚
		/// <summary>
		/// GuoFuMinFengSkill at 16777225 ends the base series. The next field jumps to 16777232, so
		/// 16777226 to 16777231 have no name in this class.
		/// </summary>
		public static int GuoFuMinFengSkill = 16777225; // 韩荣-国富民丰
		                                                // 曹操系列
		public static int ShenTouSkill = 16777232; // 曹操-神偷（神兵）
		/// <summary>
		/// ShengYiJingSkill and FangPiSkill have no trailing note but continue the series at
		/// 16777233 and 16777234.
		/// </summary>
		public static int ShengYiJingSkill = 16777233;
		public static int FangPiSkill = 16777234;
		public static int QiongZhuiBuSheSkill = 16777235; // 曹操-穷追不舍
		public static int PiCaoRouHouSkill = 16777236; // 许褚-皮糙肉厚
		public static int JiaYiMaSkill = 16777237; // 曹仁-甲一马
		public static int QuanZhiQuanNengSkill = 16777238; // 曹纯-全知全能
		/// <summary>
		/// WuShuangSkill at 16777240 skips 16777239, so no field here holds that value.
		/// </summary>
		public static int WuShuangSkill = 16777240; // 夏侯惇-无双
		/// <summary>
		/// QianLiDanJiSkill at 16777241 ends this series. The next one starts at 16777248.
		/// </summary>
		public static int QianLiDanJiSkill = 16777241;
													   // 勤强系列
		public static int HouYanWuChiSkill = 16777248;
		/// <summary>
		/// QingChengSkill is 16777249, one after HouYanWuChiSkill.
		/// </summary>
		public static int QingChengSkill = 16777249;
		/// <summary>
		/// Each QZQN_ entry has its own id. QZQN_WuShuangLuanWuSkill is 16777250 while
		/// WuShuangLuanWuSkill is 16777217, so a check against one never matches the other.
		/// </summary>
		public static int QZQN_WuShuangLuanWuSkill = 16777250; // 刘备-无双 乱舞
		public static int QZQN_QiangZhengSkill = 16777251; // 关羽-强征
		public static int QZQN_QianJiaoBaiMeiSkill = 16777252; // 糜芳-千娇百媚
		public static int QZQN_ManHengSkill = 16777253; // 赵云-蛮横
		public static int QZQN_GuoFuMinFengSkill = 16777254; // 韩荣-国富民丰
		/// <summary>
		/// QZQN_QianLiDanJiSkill at 16777255 is separate from QianLiDanJiSkill at 16777241.
		/// </summary>
		public static int QZQN_QianLiDanJiSkill = 16777255;
		public static int QZQN_ShengYiJingSkill = 16777256;
		/// <summary>
		/// QZQN_ShenTouSkill at 16777257 ends this series. The next series begins at 16777280, so
		/// 16777258 to 16777279 are unnamed.
		/// </summary>
		public static int QZQN_ShenTouSkill = 16777257;
														// 开疆系列
		public static int SuanWuYiCeSkill = 16777280;
		/// <summary>
		/// YiJiSkill is 16777281, one after SuanWuYiCeSkill, which opens this series.
		/// </summary>
		public static int YiJiSkill = 16777281; // 甘宁-夜寂
		public static int WeiBuXianZhiSkill = 16777282;
		public static int FenLiYiJiSkill = 16777283;
		public static int JinGuoWuShuangSkill = 16777284;
		public static int SheMingYiJiSkill = 16777285;
		public static int JiFengXunLeiSkill = 16777286; // 周仓-集风
		public static int ZhengFuSkill = 16777287;
		public static int WanLiuSkill = 16777288;
		/// <summary>
		/// ChuChuKeLianSkill at 16777289 ends this series. The next begins at 16777296.
		/// </summary>
		public static int ChuChuKeLianSkill = 16777289;

		// 国家系列
		public static int QiZhenYiBaoSkill = 16777296;
		/// <summary>
		/// JingBingQiangJiangSkill continues this series by one at 16777297.
		/// </summary>
		public static int JingBingQiangJiangSkill = 16777297;
		public static int GuiShenZhiLiSkill = 16777298;
		public static int FuZhongZhiQiSkill = 16777299;
		public static int JiFengSkill = 16777300;
		/// <summary>
		/// QZQN_AddMaxHpSkill at 16777301 sits inside this series rather than with the other QZQN_
		/// entries at 16777250 to 16777257.
		/// </summary>
		public static int QZQN_AddMaxHpSkill = 16777301;
		/// <summary>
		/// AddMaxHpSkill_GuoJia is 16777302, separate from both QZQN_AddMaxHpSkill and
		/// QZQN_AddMaxHp2Skill.
		/// </summary>
		public static int AddMaxHpSkill_GuoJia = 16777302;
		/// <summary>
		/// LianHuanJiMoSkill at 16777303 is separate from KSQC_LianHuanJiMoSkill at 16777334.
		/// </summary>
		public static int LianHuanJiMoSkill = 16777303; // 黄忠-连环计谋
		public static int LianHuanHuoLiSkill = 16777304;
		/// <summary>
		/// YiYanHuanYanSkill at 16777305 is the last of this series.
		/// </summary>
		public static int YiYanHuanYanSkill = 16777305;

		// 皮肤系列
		public static int ChenMoShiJinSkill = 16777312; // 白竹瞥-沉默是金(勤强皮肤)
		/// <summary>
		/// JinYanSkill is 16777313, one after ChenMoShiJinSkill at 16777312.
		/// </summary>
		public static int JinYanSkill = 16777313; // 白小纯-禁言(勤强皮肤)
		public static int ZhenKuaiMaJiaBianSkill = 16777314; // 白竹君-真快马加鞭(勤强皮肤)
		public static int MingBuGaiJueSkill = 16777315; // 夏侯惇-名不改觉(勤强皮肤)
		/// <summary>
		/// QZQN_AddMaxHp2Skill at 16777316 is a separate id from QZQN_AddMaxHpSkill at 16777301.
		/// </summary>
		public static int QZQN_AddMaxHp2Skill = 16777316; // 最大生命值
		/// <summary>
		/// KSQC_JingBingQiangJiangSkill at 16777317 is separate from JingBingQiangJiangSkill at
		/// 16777297.
		/// </summary>
		public static int KSQC_JingBingQiangJiangSkill = 16777317;
		public static int KSQC_GuiShenZhiLiSkill = 16777318;
        public static int KSQC_KuaiMaJiaBianSkill = 16777319; // 张飞-快马加鞭
        public static int KSQC_WeiBuXianZhiSkill = 16777320;
        /// <summary>
        /// KSQC_YiJiSkill at 16777321 is followed by a jump to 16777328, so 16777322 to 16777327
        /// are unnamed.
        /// </summary>
        public static int KSQC_YiJiSkill = 16777321; // 甘宁-夜寂

        /// <summary>
        /// KSQC_ZhengFuSkill at 16777328 is separate from ZhengFuSkill at 16777287.
        /// </summary>
        public static int KSQC_ZhengFuSkill = 16777328;
		public static int KSQC_HouYanWuChiSkill = 16777329;
		public static int KSQC_JiFengXunLeiSkill = 16777330; // 周仓-集风
		public static int KSQC_ChuChuKeLianSkill = 16777331;
		/// <summary>
		/// FenNuSkill and LuZhangSkill carry no prefix but share this run at 16777332 and 16777333.
		/// </summary>
		public static int FenNuSkill = 16777332;
		public static int LuZhangSkill = 16777333;
		public static int KSQC_LianHuanJiMoSkill = 16777334;// 黄忠-连环计谋
		public static int YuanBiShanSheSkill = 16777335;// 张郃-遥臂擅射
		public static int ChuanTouSheJiSkill = 16777336;// 高览-穿透机制
		/// <summary>
		/// BeiHouXiJiSkill at 16777337 ends this run. The next series starts at 16777344.
		/// </summary>
		public static int BeiHouXiJiSkill = 16777337; // 赵云-背后袭击

		// 开创系列
		public static int LiaoYuanTianHuoSkill = 16777344; //袁绍-燎原
		/// <summary>
		/// JiHuoGongXinSkill is 16777345, one after LiaoYuanTianHuoSkill at 16777344.
		/// </summary>
		public static int JiHuoGongXinSkill = 16777345; //田丰-激火
		public static int DouZhuanXingYiSkill = 16777346;
		public static int LongXingHuBuSkill = 16777347; //沮授-龙行虎步
		public static int XinYangZhiLiSkill = 16777348; //逢纪-信仰之力
		public static int BuBuGaoShengSkill = 16777349; //荀彧-步步高升
		public static int JueShengQianLiSkill = 16777350; //郭嘉-掠生千里
		public static int ZhanShenJueXingSkill = 16777351; //沮授-战神觉醒
		public static int HongHuangZhiLiSkill = 16777352; //袁绍-鸿保之力
		/// <summary>
		/// BaiZhuGe_ChenMoShiJinSkill at 16777353 is separate from ChenMoShiJinSkill at 16777312.
		/// </summary>
		public static int BaiZhuGe_ChenMoShiJinSkill = 16777353; //白竹格-沉默是金
		#endregion
		/// <summary>
		/// This group sits outside the region above and starts at 16777360, leaving 16777354 to
		/// 16777359 unnamed. Its field names use Chinese characters, which are valid C#
		/// identifiers, so callers must spell them exactly, characters and the Skill suffix
		/// included.
		/// </summary>
		public static int 鬼斧神工Skill = 16777360; // 丁奉-鬼斧神工
		public static int 能工巧匠Skill = 16777361; // 丁奉-能工巧匠
		public static int 风水大师Skill = 16777362; // 丁奉-风水大师
		public static int 偷梁换柱Skill = 16777363; // 丁奉-偷梁换柱
		public static int 一刀入魂Skill = 16777364; // 丁奉-一刀入魂
		public static int 神兵天降Skill = 16777365; // 丁奉-神兵天降
		public static int 战斗怒吼Skill = 16777366; // 丁奉-战斗怒吼
		public static int 破胆怒吼Skill = 16777367; // 丁奉-破胆怒吼
		/// <summary>
		/// Values in this group rise by one from 16777360.
		/// </summary>
		public static int 一动不动Skill = 16777368; // 丁奉-一动不动
		public static int 武器大师Skill = 16777369; // 丁奉-武器大师
		public static int 上古神兽Skill = 16777370; // 丁奉-上古神兽
		public static int 摄魂汲命Skill = 16777371; // 丁奉-摄魂汲命
		public static int 八荒俱灭Skill = 16777372; // 丁奉-八荒俱灭
		/// <summary>
		/// 涂炭生灵Skill at 16777373 is the highest skill id in the class.
		/// </summary>
		public static int 涂炭生灵Skill = 16777373; //太史慈-涂炭生灵
	}
	/// <summary>
	/// String ids run from 1 to 142 in steps of one. Manual_TianJiTower then jumps to 145, so 143
	/// and 144 are unnamed. The block at the end reuses 8 to 14 for another table, so a value alone
	/// does not show which row it names.
	/// </summary>
	public class ClientStr
	{
		///战前处理 - 战前持续签到
		public static int BeforeBattle1 = 1;
		///战前处理 - 战前持续签到
		public static int BeforeBattle2 = 2;
		///战前处理 - 战前持续签到
		public static int BeforeBattle3 = 3;
		///血量单位
		public static int HealthUnit = 4;
		///价格不足
		public static int NotEnouthMoenyToSell = 5;
		///付 - 幸运卡
		public static int Pay_LuckyCard = 6;
		///付 - 天降财运
		public static int Pay_BigLuckyCard = 7;
		///付 - 倒霉卡
		public static int Pay_UnluckyCard = 8;
		///付 - 天降横祸
		public static int Pay_BigUnluckyCard = 9;
		///付 - 掠夺卡
		public static int Pay_LueDuoCard = 10;
		///付 - 通过起点
		public static int Pay_PassStartBuilding = 11;
		///付 - 探索建筑
		public static int Pay_ExploreBuilding = 12;
		///付 - 过路费
		public static int Pay_RoadToll = 13;
		///付 - 买地
		public static int Pay_BuyArea = 14;
		///付 - 医药费
		public static int Pay_MedicalFee = 15;
		///付 - 所得税
		public static int Pay_IncomeTax = 16;
		///付 - 地价税
		public static int Pay_LandTax = 17;
		///天罚卡触发
		public static int TianFaCardTrigger = 18;
		///天罚卡没触发
		public static int TianFaCardNotTrigger = 19;
		///复活仙丹卡触发
		public static int FuHuoXianDanCardTrigger = 20;
		///遁甲天书触发
		public static int DunJiaTianShuTrigger = 21;
		///遁甲天书没触发
		public static int DunJiaTianShuNotTrigger = 22;
		///神变卡触发
		public static int ShenBianCardTrigger = 23;
		///神变卡没触发
		public static int ShenBianCardNotTrigger = 24;
		///强迫两个玩家转换位置
		public static int TowPlayersTransPos = 25;
		///是否购买地产
		public static int AskIsBuyArea = 26;
		///装备卡描述:装备攻防提升(介绍)
		public static int EquipCardDescWithIntroduce = 27;
		///装备卡描述:装备攻防提升(没有介绍)
		public static int EquipCardDesc = 28;
		///补给卡
		public static int FeedCardDesc = 29;
		///获胜
		public static int NoticeBattleWiner = 30;
		///出售价格不足
		public static int SellOffNotEnough = 31;
		///地块名字
		public static int AreaName = 32;
		///建筑名字
		public static int BuildingName = 33;
		///过路费
		public static int Toll = 34;
		///土地价格
		public static int AreaPrice = 35;
		///出售总价
		public static int SellTotalPrice = 36;
		///已选择建筑数量
		public static int ChooseBuildingNum = 37;
		///已选择地产数量
		public static int ChooseAreaNum = 38;
		///建造花费
		public static int BuildPrice = 39;
		///收费比例 {受建筑等级影响}
		public static int TollPrecent = 40;
		///属于xxx
		public static int Owner = 41;
		///居民要走不走
		public static int NotReach = 42;
		///考虑远
		public static int ReachLong = 43;
		///探索费用
		public static int ExploreMoney = 44;
		///假装操作
		public static int ChooseOneCard = 45;
		///假装操作
		public static int ChoosePlayer = 46;
		///丢掉卡牌的提示
		public static int DropCardNotice = 47;
		///询问是否自愿丢弃一张卡牌，丢弃翻硬币的概率大。不丢随机丢一张；背包只有一张，出现丢弃自动下转
		public static int DropCardGuide = 48;
		///使用卡牌得到额外的卡牌
		public static int GainCardNotice = 49;
		///地块空置 --之前是建筑被破坏。
		public static int Broken = 50;
		///必杀
		public static int Crit = 51;
		///闪避
		public static int EquipMiss = 52;
		///的行动
		public static int LastOneTurn = 53;
		///的行动
		public static int LastTurn = 54;
		///起点
		public static int StartBuilding = 55;
		///通过起点 交换位置
		public static int TowPlayerExchangePos = 56;
		///抄袭成功
		public static int CCJJSucceed = 57;
		///神使鬼差卡依赖：
		public static int SSQY2Card = 58;
		///神使鬼差卡依赖：
		public static int SSQY1Card = 59;
		///幻兵
		public static int HuanBing = 60;
		///是否改变前进方向 
		public static int IsChangeDirection = 61;
		///房主退出房间
		public static int RoomOwnerExit = 62;
		///Loading界面的Tips
		public static int LoadingTips = 63;
		///Loading界面的背景故事GetMsg(propId)
		public static int LoadingStory = 64;
		///房间的默认Memo
		public static int DefaultDeskMemo = 65;
		///地图名称-圈数
		public static int MapTitle = 66;
		///多少圈
		public static int TurnCountTitle = 67;
		///点击重新登录
		public static int ReLogin = 68;
		///双连格
		public static int FirstAreaGroup_Double = 69;
		///第三地块组初始文本
		public static int FirstAreaGroup_Triple = 70;
		///第一次进入赌场提示
		public static int FirstEnterBar = 71;
		///玩家队员状态-离线(CamRoomMember)
		public static int PlayerStatus_Offline = 72;
		///玩家队员状态-大厅中(CamRoomMember)
		public static int PlayerStatus_OutLobby = 73;
		///玩家队员状态-入座(CamRoomMember)
		public static int PlayerStatus_Seated = 74;
		///玩家队员状态-举手(CamRoomMember)
		public static int PlayerStatus_Handup = 75;
		///玩家队员状态-对战(CamRoomMember)
		public static int PlayerStatus_Fighting = 76;
		///发送成功
		public static int Send_Succes = 77;
		///使用成功--铜钱副本
		public static int Use_Succes = 78;
		///购买成功--铜钱副本
		public static int Buy_Succes = 79;
		///说兴趣说的就是自己吗
		public static int Default_PlayerSigDesc = 80;
		///签到成功
		public static int DialyCheckinSucceed = 81;
		///卡牌抽第一张卡
		public static int BattleDefaultChooseOneCard = 82;
		///请求发动重掷
		public static int AskForReroll = 83;
		///分配重掷点数
		public static int AskForAssignRollPoint = 84;
		///敌方载具是否摧毁
		public static int AnsForDestroyCraft = 85;
		///当前分数
		public static int Score = 86;
		///玩家名字和地块名称
		public static int PlayerNamePlace = 87;
		///玩家逃跑的概率
		public static int EscapeRate = 88;
		///当前地块上未建造建筑
		public static int NothingInBar = 89;
		///选择形式--手动选牌
		public static int Manual_SelectPattern = 90;
		///选择形式--手动选角
		public static int Manual_SelectRole = 91;
		///第一次触发技能
		public static int FirstTriggerSkill = 92;
		///查看图鉴
		public static int Manual_HandBook = 93;
		///需要查看的图鉴——METLIST
		public static int MailHaveTCList = 94;
		///通关条件未满足——不可死斗
		public static int CarbonWinConditionNotice_NoBreak = 95;
		///离开房间GetMsg(propId)—房主踢出房间式
		public static int RoomExit_OwnerKick = 96;
		///离开房间系统GetMsg(propId)—房间元素不足解散式
		public static int RoomExit_SysKick = 97;
		///敌方发挥技能——射命义迹
		public static int AnsForSheMingYiJi = 98;
		///提示卡关联提示地块和建筑 建筑、地块名字、征税费用
		public static int ZhengFuSteelCardNotice = 99;
		///取消征税详情，卡图标只作参数
		public static int ZhengFuLittleGuide = 100;
		///需付征税费用 征税费  关联名字
		public static int Pay_ZhengFuSteelMoney = 101;
		///射命义迹结束后，失血分数为0
		public static int SheMingYiJiNotAtk = 102;
		///性格保存成功提示
		public static int Save_Succes = 103;
		///手动天赋的弹窗
		public static int Manual_Talent = 104;
		///史高排行玩家名字
		public static int HighestPlayerName = 105;
		///史高排行分数
		public static int HighestScore = 106;
		///历史最高分
		public static int SelfHighestScore = 107;
		///排名
		public static int SelfRank = 108;
		///暂无排名
		public static int NoSelfRank = 109;
		///魔王通用界面可选择信息详情
		public static int MoWangManual = 110;
		///抽10连男提示，右边抽1次的钱数，右边抽10次的钱数
		public static int LucyDraw10Discount = 111;
		///领地，建筑创建成功，建筑名称
		public static int HomeBuildingCreateSucceed = 112;
		///领地，建筑升级成功
		public static int HomeBuildingUpgradeSucceed = 113;
		///领地，进攻记录cell的文本
		public static int HomeAtkRecordCell = 114;
		///领地，防守记录cell 战斗胜利
		public static int HomeDefRecordCellSucceed = 115;
		///领地，防守记录cell 战斗失败
		public static int HomeDefRecordCellFail = 116;
		///领地，好友赠送神殿记录 赠送他人
		public static int HomeOtherGiftRecordCellPeace = 117;
		///领地，好友赠送神殿记录 被赠送
		public static int HomeOtherGiftRecordCellTaunt = 118;
		///领地，领取物品获取的字符串
		public static int HomeGetItemGetStr = 119;
		///领地，领取物品消耗的字符串
		public static int HomeGetItemCostStr = 120;
		///领地，领取物品buff的字符串
		public static int HomeGetItemEndStr = 121;
		///领地，领取物品损失的字符串
		public static int HomeGetItemLostStr = 122;
		///领地，被对方掠夺兵力时增加的字符串：
		public static int HomeMinusBingLiStr = 123;
		///领地，收集界面的说明文字
		public static int HomeCapturePageTips = 124;
		///领地，通过微信分享回来
		public static int WXShareStr = 125;
		///领地，兵力增加 ‘原兵力+总兵力’
		public static int HomeDefineBingLiStr = 126;
		///领地，兵力消失 ‘（原兵力）- （可能消失的兵力）’
		public static int HomeStartMinusBingLiStr = 127;
		///领地，玩法说明
		public static int HomeManualStr = 128;
		///领地，派系说明
		public static int HomeDispatchStr = 129;
		///领地，带入派系导师兵力
		public static int HomeDispatchTotalBingLiStr = 130;
		///领地，派遣成功
		public static int HomeDispatchSucceedStr = 131;
		///挖墙对策1——背景
		public static int WQDS1Card = 132;
		///复兴计划引导——背景
		public static int FSDSGuide = 133;
		///应对并且引导地块-背景
		public static int YDBDGuide = 134;
		///年兽鳞片获取途径
		public static int 年兽鳞片获取途径 = 135;
		///年兽挑战说明
		public static int 年兽挑战说明 = 136;
		///砍价界面竹信息（还剩）
		public static int 还剩 = 137;

		///成就——排行
		public static int Manual_Rank = 138;
		///已经拥有的地块列表默认信息 名字 等级 产品 定义兵力
		public static int HomeChooseAreaToUpgrade_Name_Default = 139;
		/// <summary>
		/// With HomeChooseAreaToUpgrade_Name_Default at 139, these three give four consecutive ids,
		/// 139 to 142, matching the four parts that comment lists: name, level, product and defined
		/// troop strength.
		/// </summary>
		public static int HomeChooseAreaToUpgrade_Level_Default = 140;
		public static int HomeChooseAreaToUpgrade_Product_Default = 141;
		public static int HomeChooseAreaToUpgrade_DefineBingLi_Default = 142;
		/// <summary>
		/// 145 skips 143 and 144. A new ClientString id can take one of those or 146 without
		/// repeating a value above.
		/// </summary>
		public static int Manual_TianJiTower = 145;

		/// <summary>
		/// The ids below are rows of the ClientTwoTimesCfg table, not of ClientString: ExitFightPage
		/// and TalentEditPageScript pass them to TwoTimesConfirmationBox. No code or table gives their
		/// values; 8 to 14 are taken here and the table must hold those rows.
		/// </summary>
		public static int TwoTimesConfirmationBoxQuit = 8;
		/// <summary>
		/// These ids repeat values already used above: TwoTimesConfirmationBoxQuit and
		/// Pay_UnluckyCard both hold 8, and Is_Save_Talent and Pay_BuyArea both hold 14. Code that
		/// tests a value only against ClientStr fields cannot tell the two sets apart. Each id must
		/// be read against the table it belongs to.
		/// </summary>
		public static int TwoTimesConfirmationBoxQuitTower = 9;
		public static int TwoTimesConfirmationBoxQuitElite = 10;
		public static int AcademyBattleObjectionOk = 11;
		public static int SurrenderConfirm = 12;
		public static int RestartConfirm = 13;
		/// <summary>
		/// Is_Save_Talent at 14 is the last of the confirmation-box ids.
		/// </summary>
		public static int Is_Save_Talent = 14;

	}

}
