// Stand-in for UnityEngine.EventSystems.PointerEventData (Unity engine): data of a pointer (mouse/touch) event.
namespace UnityEngine.EventSystems
{
    /// <summary>Pointer event data; a new one is a left-button event at the screen origin.</summary>
    public class PointerEventData : BaseEventData
    {
        /// <summary>The mouse button of the event.</summary>
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public InputButton button { get; set; }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public RaycastResult pointerCurrentRaycast { get; set; }
    }
}
