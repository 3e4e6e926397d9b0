// Stand-in for UnityEngine.EventSystems.IBeginDragHandler (Unity engine): receives the start of a drag.
namespace UnityEngine.EventSystems
{
    /// <summary>Receives the start of a drag.</summary>
    public interface IBeginDragHandler : IEventSystemHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }
}
