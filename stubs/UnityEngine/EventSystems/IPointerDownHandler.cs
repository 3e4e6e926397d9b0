// Stand-in for UnityEngine.EventSystems.IPointerDownHandler (Unity engine): receives pointer presses.
namespace UnityEngine.EventSystems
{
    /// <summary>Receives a pointer press.</summary>
    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}
