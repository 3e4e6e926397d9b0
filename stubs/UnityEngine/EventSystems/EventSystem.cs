// Stand-in for UnityEngine.EventSystems.EventSystem (Unity engine): the scene's UI event dispatcher. Headless: nothing is
// rendered, so raycasts hit nothing; events are sent with ExecuteEvents.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    /// <summary>The scene's UI event system; the most recently enabled one is current.</summary>
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        protected override void OnEnable()
        {
            base.OnEnable();
            current = this;
        }

        protected override void OnDisable()
        {
            if (current == this) current = null;
            base.OnDisable();
        }

        /// <summary>Raycasts the UI at the pointer. Headless there is no screen geometry, so no object is hit.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
        }
    }
}
