// Stand-in for UnityEngine.Events.UnityEventBase (Unity engine): the listener list shared by all UnityEvents.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    /// <summary>Holds the runtime listeners of an event; Invoke calls a snapshot of them in the order they were added.</summary>
    [Serializable]
    public abstract class UnityEventBase
    {
        [NonSerialized] private readonly List<Delegate> m_Calls = new List<Delegate>();

        internal void Add(Delegate call) { if (call != null) m_Calls.Add(call); }

        internal void Remove(Delegate call) { m_Calls.RemoveAll(c => c.Equals(call)); }

        internal Delegate[] Calls() { return m_Calls.ToArray(); }
    }
}
