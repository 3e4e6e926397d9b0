// Stand-in for UnityEngine.EventSystems.BaseEventData (Unity engine): data of a UI event.
namespace UnityEngine.EventSystems
{
    /// <summary>Data passed with a UI event.</summary>
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }
}
