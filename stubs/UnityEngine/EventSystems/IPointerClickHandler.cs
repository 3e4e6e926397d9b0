// Stand-in for UnityEngine.EventSystems.IPointerClickHandler (Unity engine): receives pointer clicks.
namespace UnityEngine.EventSystems
{
    /// <summary>Receives a click (press and release on the same object).</summary>
    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
