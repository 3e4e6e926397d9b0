namespace Acme.Client.Svc
{
    /// <summary>
    /// Additional properties a part item gives a character; the part config names them (Enum.Parse
    /// of the AddiProps keys).
    /// </summary>
    public enum EAddiProe
    {
        Addi_MaxHp = 0,
        Addi_BornCash = 1,
        Addi_RoadTollPercent = 2,
        Addi_PrivateWeapon_Atk = 3,
        Addi_Percent_金币收益 = 4,
        Addi_Percent_个人积分 = 5,
        Addi_Percent_组队积分 = 6,
        Addi_Percent_激斗积分 = 7,
        Addi_Percent_年兽鳞片 = 8,
    }
}
