namespace Acme.Configs.Rich
{
    /// <summary>
    /// Weapon kind of an equip card (config column EquipType), as bit flags: 1 sword, 2 bow, 4
    /// magic, the same bits EquipTypeGroupScript.SetData reads from ChaInfo.EquipType.
    /// </summary>
    [System.Flags]
    public enum EquipType
    {
        Sword = 1,
        Bow = 2,
        Magic = 4,
    }
}
