// Stand-in for UnityEngine.EventSystems.ISubmitHandler (Unity engine): receives submit (the Submit button of the selected object).
namespace UnityEngine.EventSystems
{
    /// <summary>Receives submit.</summary>
    public interface ISubmitHandler : IEventSystemHandler
    {
        void OnSubmit(BaseEventData eventData);
    }
}
