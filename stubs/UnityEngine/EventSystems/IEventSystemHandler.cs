// Stand-in for UnityEngine.EventSystems.IEventSystemHandler (Unity engine): marker of the event handler interfaces.
namespace UnityEngine.EventSystems
{
    /// <summary>Marker of every interface that ExecuteEvents can call.</summary>
    public interface IEventSystemHandler
    {
    }
}
