// Stand-in for UnityEngine.Events.UnityEvent<T0> (Unity engine): a one-argument event with runtime listeners.
using System;

namespace UnityEngine.Events
{
    /// <summary>A one-argument event (Toggle, Slider, InputField values): AddListener/RemoveListener/Invoke.</summary>
    [Serializable]
    public abstract class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { Add(call); }

        public void RemoveListener(UnityAction<T0> call) { Remove(call); }

        public void Invoke(T0 arg0)
        {
            foreach (var call in Calls()) ((UnityAction<T0>)call)(arg0);
        }
    }
}
