// Stand-in for UnityEngine.Events.UnityAction (Unity engine): a listener without arguments.
namespace UnityEngine.Events
{
    /// <summary>A parameterless listener of a UnityEvent.</summary>
    public delegate void UnityAction();
}
