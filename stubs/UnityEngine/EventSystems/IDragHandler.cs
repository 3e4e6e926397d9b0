// Stand-in for UnityEngine.EventSystems.IDragHandler (Unity engine): receives drag moves.
namespace UnityEngine.EventSystems
{
    /// <summary>Receives each move of a drag.</summary>
    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }
}
