namespace UIData
{
    /// <summary>
    /// Kind of a hometown capture: plunder or dispatch.
    /// </summary>
    public enum ECaptureType
    {
        Plunder = 0,
        Dispatch = 1,
    }
}
