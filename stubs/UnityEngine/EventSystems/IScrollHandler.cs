// Stand-in for UnityEngine.EventSystems.IScrollHandler (Unity engine): receives scroll-wheel moves.
namespace UnityEngine.EventSystems
{
    /// <summary>Receives a scroll-wheel move.</summary>
    public interface IScrollHandler : IEventSystemHandler
    {
        void OnScroll(PointerEventData eventData);
    }
}
