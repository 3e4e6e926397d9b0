// Stand-in for UnityEngine.EventSystems.IPointerExitHandler (Unity engine): receives the pointer leaving.
namespace UnityEngine.EventSystems
{
    /// <summary>Receives the pointer leaving the object.</summary>
    public interface IPointerExitHandler : IEventSystemHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }
}
