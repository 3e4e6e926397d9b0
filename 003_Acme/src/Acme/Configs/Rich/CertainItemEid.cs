/*
 * Re-exposes a subset of the ids in CertainItemTid, most of them widened from int to long. Each
 * property reads CertainItemTid on every access, so an id changed there is picked up here with no
 * second edit, and the two never disagree. Ids that CertainItemTid defines but this class omits,
 * such as FightCnt_JiDou or MonthCard, must be read from CertainItemTid directly.
 */
namespace Acme.Configs.Rich
{
  public static class CertainItemEid
  {
      /// <summary>
      /// The int-to-long conversion is implicit and keeps the value, so Exp yields 16777217 as a
      /// long.
      /// </summary>
      public static long Exp
      {
         get{ return CertainItemTid.Exp;}
      }
      public static long Phy
      {
         get{ return CertainItemTid.Phy;}
      }
      public static long Currency
      {
         get{ return CertainItemTid.Currency;}
      }
      public static long Coin
      {
         get{ return CertainItemTid.Coin;}
      }
      public static long Escape
      {
         get{ return CertainItemTid.Escape;}
      }
      public static long FightCnt_SoloStory
      {
         get{ return CertainItemTid.FightCnt_SoloStory;}
      }
      public static long FightCnt_Freedom
      {
         get{ return CertainItemTid.FightCnt_Freedom;}
      }
      public static long FightCnt_Group
      {
         get{ return CertainItemTid.FightCnt_Group;}
      }
      public static long WinCnt_SoloStory
      {
         get{ return CertainItemTid.WinCnt_SoloStory;}
      }
      public static long WinCnt_Freedom
      {
         get{ return CertainItemTid.WinCnt_Freedom;}
      }
      public static long WinCnt_Group
      {
         get{ return CertainItemTid.WinCnt_Group;}
      }
      public static long Checkin
      {
         get{ return CertainItemTid.Checkin;}
      }
      public static long ArenaExp
      {
         get{ return CertainItemTid.ArenaExp;}
      }
      public static long ArenaPhy
      {
         get{ return CertainItemTid.ArenaPhy;}
      }
      public static long DoubleExpBuff
      {
         get{ return CertainItemTid.DoubleExpBuff;}
      }
      public static long DoubleCoinBuff
      {
         get{ return CertainItemTid.DoubleCoinBuff;}
      }
      public static long FirstMap
      {
         get{ return CertainItemTid.FirstMap;}
      }
      public static long DefaultHead
      {
         get{ return CertainItemTid.DefaultHead;}
      }
      public static long RecoveryPhy
      {
         get{ return CertainItemTid.RecoveryPhy;}
      }
      public static long CardSack_ActionCard
      {
         get{ return CertainItemTid.CardSack_ActionCard;}
      }
      public static long CardSack_FCard
      {
         get{ return CertainItemTid.CardSack_FCard;}
      }
      public static long CardSack_AddTurnCnt
      {
         get{ return CertainItemTid.CardSack_AddTurnCnt;}
      }
      public static long Trumpet
      {
         get{ return CertainItemTid.Trumpet;}
      }
      public static long ChangeNickNameCard
      {
         get{ return CertainItemTid.ChangeNickNameCard;}
      }
 /// <summary>
 /// HuanJiangKa_MianFei stays int, as do HuanJiangKa, BingLiSupply and BigBingLiSupply below; code
 /// that expects a long from this class gets an int from these four, which still widens implicitly
 /// on assignment.
 /// </summary>
 public static int HuanJiangKa_MianFei
      {
         get{ return CertainItemTid.HuanJiangKa_MianFei;}
      }
      public static int HuanJiangKa
      {
         get{ return CertainItemTid.HuanJiangKa;}
      }
      /// <summary>
      /// The fragment ids below come from CertainItemTid's run of 234881248 through 234881252,
      /// apart from the other ids.
      /// </summary>
      public static long ChaFrag_WanNeng
      {
         get{ return CertainItemTid.ChaFrag_WanNeng;}
      }
      public static long ChaCampFrag_Wei
      {
         get{ return CertainItemTid.ChaCampFrag_Wei;}
      }
      public static long ChaCampFrag_Shu
      {
         get{ return CertainItemTid.ChaCampFrag_Shu;}
      }
      public static long ChaCampFrag_Wu
      {
         get{ return CertainItemTid.ChaCampFrag_Wu;}
      }
      public static long ChaCampFrag_Qun
      {
         get{ return CertainItemTid.ChaCampFrag_Qun;}
      }
      /// <summary>
      /// Lottery10TanSuo is widened like the others, giving 134217744 as a long.
      /// </summary>
      public static long Lottery10TanSuo
      {
         get{ return CertainItemTid.Lottery10TanSuo;}
      }
      public static long BingLi
      {
         get{ return CertainItemTid.BingLi;}
      }
      public static int BingLiSupply
      {
         get{ return CertainItemTid.BingLiSupply;}
      }
      public static int BigBingLiSupply
      {
         get{ return CertainItemTid.BigBingLiSupply;}
      }
  }

}
