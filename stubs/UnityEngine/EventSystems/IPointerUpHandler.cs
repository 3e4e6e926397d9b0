// Stand-in for UnityEngine.EventSystems.IPointerUpHandler (Unity engine): receives pointer releases.
namespace UnityEngine.EventSystems
{
    /// <summary>Receives a pointer release.</summary>
    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
