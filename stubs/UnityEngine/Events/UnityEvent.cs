// Stand-in for UnityEngine.Events.UnityEvent (Unity engine): a parameterless event with runtime listeners.
using System;

namespace UnityEngine.Events
{
    /// <summary>A parameterless event: AddListener/RemoveListener/Invoke.</summary>
    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { Add(call); }

        public void RemoveListener(UnityAction call) { Remove(call); }

        public void Invoke()
        {
            foreach (var call in Calls()) ((UnityAction)call)();
        }
    }
}
