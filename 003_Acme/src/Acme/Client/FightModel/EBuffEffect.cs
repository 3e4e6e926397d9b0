namespace Acme.Client.FightModel
{
    /// <summary>
    /// Special effect of a buff, read from the buff config's CareFactor. Starts at 1: a buff whose
    /// CareFactor is 0 has none of these effects.
    /// </summary>
    public enum EBuffEffect
    {
        DoubleCost = 1,
        NotPayRoadToll = 2,
        NotBePk = 3,
        NotUseActionCard = 4,
        NotUseFightCard = 5,
        NotUseFeedCard = 6,
        UseOneDice = 7,
        EquipCardAddAtk = 8,
        EquipCardAddSpeed = 9,
        ZhanDouNuHou = 10,
        PoDanNuHou = 11,
    }
}
