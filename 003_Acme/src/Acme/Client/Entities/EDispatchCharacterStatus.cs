namespace Acme.Client.Entities
{
    /// <summary>
    /// Dispatch state of a character in the hometown dispatch pages.
    /// </summary>
    public enum EDispatchCharacterStatus
    {
        CanDispatch_CanClick = 0,
        Dispatching = 1,
        CanDispatch_CanNotClick = 2,
    }
}
