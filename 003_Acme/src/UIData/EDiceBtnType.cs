namespace UIData
{
    /// <summary>
    /// Which dice button the other player's home main menu shows: the server rolls, the client
    /// rolls, or keep the last one.
    /// </summary>
    public enum EDiceBtnType
    {
        Server = 0,
        Client = 1,
        Last = 2,
    }
}
