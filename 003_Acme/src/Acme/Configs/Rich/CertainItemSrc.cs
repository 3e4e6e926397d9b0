/*
 * Names the sources that item grants and spends can be tagged with; every field except None holds
 * a string equal to its own name, such as 开箱 holding "开箱". The fields are static strings rather
 * than constants, so they cannot be used as case labels in a switch and must be compared by value,
 * and an assignment anywhere at runtime would change the tag for every later use.
 */
namespace Acme.Configs.Rich
{
  public static class CertainItemSrc
  {
      /// <summary>
      /// None is the empty string, so it is the only field whose text differs from its name.
      /// </summary>
      public static string None= string.Empty;
      public static string 大转盘 = "大转盘";
      public static string 签到 = "签到";
      public static string 活动签到 = "活动签到";

      public static string 成就达成 = "成就达成";
      public static string 每日任务 = "每日任务";
      public static string 每周任务 = "每周任务";
      public static string 活动任务 = "活动任务";

      public static string 九宫格 = "九宫格";
      public static string 探索 = "探索";
      public static string 十连探索 = "十连探索";
      public static string 碎片探索 = "碎片探索";
      public static string 碎片十连探索 = "碎片十连探索";
      public static string N步池探索 = "N步池探索";

      public static string GM赠送 = "GM赠送";
      public static string 升级 = "升级";
      public static string VIP每日发放 = "VIP每日发放";
      public static string 购买月卡 = "购买月卡";
      public static string 购买季卡 = "购买季卡";
      public static string 购买 = "购买";
      public static string 首充奖励 = "首充奖励";
      public static string 首次购买奖励 = "首次购买奖励";
      public static string 出售物品 = "出售物品";

      public static string 聚宝盆 = "聚宝盆";

      public static string 开箱 = "开箱";    //礼包、箱子

      public static string 赛季奖励 = "赛季奖励";   //消息，收取
      public static string 每日刷新 = "每日刷新";   //消息，收取
      public static string 升级段位奖励 = "升级段位奖励";   //消息，收取
      public static string 灵魂商店购买 = "灵魂商店购买";   
      public static string 灵魂商店刷新 = "灵魂商店刷新";   
      public static string 商店购买 = "商店购买";   

      public static string 副本通关 = "副本通关";

      public static string 爬塔 = "爬塔";
  
      //家园
      public static string 家园掠夺 = "家园掠夺";
      public static string 家园收入 = "家园收入";
      public static string 家园赠送 = "家园赠送";
      public static string 家园派遣 = "家园派遣";

      public static string 家园建设 = "家园建设";
      public static string 家园升级 = "家园升级";

      /// <summary>
      /// 战斗掉落, 邮件 and VIP领取奖励 follow the same rule; a new source stays consistent by giving its
      /// field a literal that repeats its name.
      /// </summary>
      public static string 战斗掉落 = "战斗掉落";
      public static string 邮件 = "邮件";
      public static string VIP领取奖励 = "VIP领取奖励";

      public static string 魔王 = "魔王";
      public static string 魔王扫荡 = "魔王扫荡";

      public static string 角色合成 = "角色合成";

      public static string 武道大会报名 = "武道大会报名";
      public static string 武道大会下注 = "武道大会下注";

      public static string 升级英雄= "升级英雄";

      public static string 神秘商店刷新 = "神秘商店刷新";
  }

}
