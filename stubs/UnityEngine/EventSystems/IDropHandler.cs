// Stand-in for UnityEngine.EventSystems.IDropHandler (Unity engine): receives a drop.
namespace UnityEngine.EventSystems
{
    /// <summary>Receives a drop on the object.</summary>
    public interface IDropHandler : IEventSystemHandler
    {
        void OnDrop(PointerEventData eventData);
    }
}
