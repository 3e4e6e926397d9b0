/*
 * Fight-wide limits kept as mutable static fields: the maximum fight cards and action cards.
 */
using Acme.Server.Common;

/// <summary>
/// 对战全局定义
/// </summary>
class FightDef : Singleton<FightDef>
{
    public static int MaxFightCard = 7;
    public static int MaxActionCard = 5;
}
