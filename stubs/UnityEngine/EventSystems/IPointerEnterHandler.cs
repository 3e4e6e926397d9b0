// Stand-in for UnityEngine.EventSystems.IPointerEnterHandler (Unity engine): receives the pointer entering.
namespace UnityEngine.EventSystems
{
    /// <summary>Receives the pointer entering the object.</summary>
    public interface IPointerEnterHandler : IEventSystemHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }
}
