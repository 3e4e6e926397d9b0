namespace Acme.Configs.Rich
{
    /// <summary>
    /// Camp (league) of a character or a hometown. 1 to 4 are Wei, Shu, Wu and Qun
    /// (HometownBuildingLvInfo.GetHeroIdByLeague); 0 is none chosen.
    /// </summary>
    public enum E_League
    {
        None = 0,
        League_Wei = 1,
        League_Shu = 2,
        League_Wu = 3,
        League_Qun = 4,
    }
}
