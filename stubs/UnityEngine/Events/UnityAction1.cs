// Stand-in for UnityEngine.Events.UnityAction<T0> (Unity engine): a listener with one argument.
namespace UnityEngine.Events
{
    /// <summary>A one-argument listener of a UnityEvent&lt;T0&gt;.</summary>
    public delegate void UnityAction<T0>(T0 arg0);
}
