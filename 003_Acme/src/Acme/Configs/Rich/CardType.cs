namespace Acme.Configs.Rich
{
    /// <summary>
    /// Card types. A card id carries its type in its upper 16 bits (ActionCardInfo ids 0x0210xxxx,
    /// CardManager.QING_HONG_JIAN_ID 0x01200007 an equip card); the top byte is the class, tested
    /// as bits: FCard (feed and equip cards) and TCard (action, roll-point and bomb cards). A
    /// roll-point card is also an action card.
    /// </summary>
    public enum CardType
    {
        FCard = 0x01000000,
        FeedCard = 0x01100000,
        EquipCard = 0x01200000,
        TCard = 0x02000000,
        ActionCard = 0x02100000,
        RollPointCard = 0x02110000,
        BombCard = 0x02200000,
    }
}
