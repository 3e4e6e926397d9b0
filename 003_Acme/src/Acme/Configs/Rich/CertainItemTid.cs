/*
 * Defines fixed integer ids for specific items, one read-only property per item returning a
 * literal. CertainItemEid mirrors part of this list, so a value changed here changes there too.
 * Because these are properties and not constants, they cannot appear as case labels and are
 * compared with equality checks. All values listed are distinct, and a new entry must keep them
 * so, or two names would denote one id.
 */
namespace Acme.Configs.Rich
{
  public static class CertainItemTid
  {
      /// <summary>
      /// The ids in this run go from 16777217 up to 16777304, but they are neither consecutive nor
      /// listed in order, so a free value must be found by checking the whole list rather than
      /// adding one to the last entry; for example 16777221 and 16777222 are unused while 16777223
      /// follows.
      /// </summary>
      public static int Exp
      {
         get{ return 16777217;}
      }
      public static int Phy
      {
         get{ return 16777218;}
      }
      public static int Currency
      {
         get{ return 16777219;}
      }
      public static int Coin
      {
         get{ return 16777220;}
      }
      public static int Escape
      {
         get{ return 16777223;}
      }
      public static int FightCnt_SoloStory
      {
         get{ return 16777224;}
      }
      public static int FightCnt_Freedom
      {
         get{ return 16777225;}
      }
      public static int FightCnt_Group
      {
         get{ return 16777232;}
      }
 /// <summary>
 /// FightCnt_JiDou (16777250) and FightCnt_XiuXian (16777270) pair with WinCnt_JiDou (16777251) and
 /// WinCnt_XiuXian (16777271), each win id one above its fight id.
 /// </summary>
 public static int FightCnt_JiDou
      {
         get{ return 16777250;}
      }
      public static int FightCnt_XiuXian
      {
         get{ return 16777270;}
      }
      public static int WinCnt_SoloStory
      {
         get{ return 16777233;}
      }
      public static int WinCnt_Freedom
      {
         get{ return 16777234;}
      }
      public static int WinCnt_Group
      {
         get{ return 16777235;}
      }
 public static int WinCnt_JiDou
      {
         get{ return 16777251;}
      }
      public static int WinCnt_XiuXian
      {
         get{ return 16777271;}
      }
      public static int Checkin
      {
         get{ return 16777236;}
      }
      public static int ArenaExp
      {
         get{ return 33554433;}
      }
      public static int ArenaPhy
      {
         get{ return 33554434;}
      }
      public static int DoubleExpBuff
      {
         get{ return 167772161;}
      }
      public static int DoubleCoinBuff
      {
         get{ return 167772162;}
      }
      public static int FirstMap
      {
         get{ return 67108865;}
      }
      public static int DefaultHead
      {
         get{ return 184549377;}
      }
      public static int RecoveryPhy
      {
         get{ return 134217729;}
      }
      public static int CardSack_ActionCard
      {
         get{ return 16777237;}
      }
      public static int CardSack_FCard
      {
         get{ return 16777238;}
      }
      public static int CardSack_AddTurnCnt
      {
         get{ return 16777239;}
      }
      public static int Trumpet
      {
         get{ return 16777249;}
      }
      public static int ChangeNickNameCard
      {
         get{ return 16777253;}
      }
      /// <summary>
      /// MonthCard and MonthCardRemainDays take the adjacent values 16777266 and 16777267, as
      /// QuartCard and QuartCardRemainDays take 16777303 and 16777304.
      /// </summary>
      public static int MonthCard
      {
         get{ return 16777266;}
      }
      public static int MonthCardRemainDays
      {
         get{ return 16777267;}
      }
 public static int QuartCard
      {
         get{ return 16777303;}
      }
      public static int QuartCardRemainDays
      {
         get{ return 16777304;}
      }
      public static int HuanJiangKa_MianFei
      {
         get{ return 16777268;}
      }
      public static int HuanJiangKa
      {
         get{ return 16777269;}
      }
      public static int BingLi
      {
         get{ return 16777272;}
      }
      public static int XuanTie
      {
         get{ return 16777240;}
      }
      public static int TongMu
      {
         get{ return 16777241;}
      }
      public static int BingFaShu
      {
         get{ return 16777248;}
      }
      public static int JinGangZuan
      {
         get{ return 16777252;}
      }
      public static int QianNianXuanBing
      {
         get{ return 16777254;}
      }
      public static int ZiTanMu
      {
         get{ return 16777255;}
      }
      public static int ShiTaiGongShu
      {
         get{ return 16777256;}
      }
      public static int YuShi
      {
         get{ return 16777257;}
      }
 public static int ShiKuai
      {
         get{ return 16777264;}
      }
      public static int WanNianGouYu
      {
         get{ return 16777273;}
      }
      public static int DaLiShi
      {
         get{ return 16777280;}
      }
 public static int BingLiSupply
      {
         get{ return 16777265;}
      }
      public static int BigBingLiSupply
      {
         get{ return 16777281;}
      }
      public static int SaoDangQuan
      {
         get{ return 16777282;}
      }
      public static int LingHunBi
      {
         get{ return 16777283;}
      }
      public static int TianFuDian
      {
         get{ return 16777284;}
      }
      /// <summary>
      /// 冠军奖章 is named in Chinese; its id 16777285 sits just before the Privilege_ run.
      /// </summary>
      public static int 冠军奖章
      {
         get{ return 16777285;}
      }
      /// <summary>
      /// The Privilege_ ids run 16777286 through 16777289 and then jump to 16777296 for the last
      /// one.
      /// </summary>
      public static int Privilege_每日免费转盘次数
      {
         get{ return 16777286;}
      }
      public static int Privilege_神秘商店每日免费刷新增加
      {
         get{ return 16777287;}
      }
 public static int Privilege_免费扫荡魔王次数增加
      {
         get{ return 16777288;}
      }
 public static int Privilege_每日任务免费刷新次数增加
      {
         get{ return 16777289;}
      }
      public static int Privilege_每日免费探索次数增加
      {
         get{ return 16777296;}
      }
  public static int Checkin_NianShou
      {
         get{ return 16777297;}
      }
      public static int NianShouLinPian
      {
         get{ return 16777298;}
      }
 public static int MoWangZhiYa
      {
         get{ return 16777302;}
      }
      /// <summary>
      /// The fragment ids are five consecutive values from 234881248 to 234881252, in the order
      /// WanNeng, Wei, Shu, Wu, Qun.
      /// </summary>
      public static int ChaFrag_WanNeng
      {
         get{ return 234881248;}
      }
      public static int ChaCampFrag_Wei
      {
         get{ return 234881249;}
      }
      public static int ChaCampFrag_Shu
      {
         get{ return 234881250;}
      }
      public static int ChaCampFrag_Wu
      {
         get{ return 234881251;}
      }
      public static int ChaCampFrag_Qun
      {
         get{ return 234881252;}
      }
 /// <summary>
 /// RandomMap is 67108864, one below FirstMap at 67108865.
 /// </summary>
 public static int RandomMap
      {
         get{ return 67108864;}
      }
      public static int Lottery10TanSuo
      {
         get{ return 134217744;}
      }
  }

}
