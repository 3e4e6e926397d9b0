namespace Acme.Configs.Rich
{
    /// <summary>
    /// Slots of a character's model that a part item (PartSmrItemInfo.Part) fills; CharacterEntity
    /// makes one slot per member.
    /// </summary>
    public enum EChaPart
    {
        Face = 0,
        Hair = 1,
        Body = 2,
        Beard = 3,
        Weapon = 4,
        Glasses = 5,
        Back = 6,
    }
}
