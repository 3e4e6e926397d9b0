// Stand-in for UnityEngine.Component (Unity engine): a part attached to a GameObject.
using System;

namespace UnityEngine
{
    /// <summary>Base class of everything attached to a GameObject; forwards the component queries to its GameObject.</summary>
    public class Component : Object
    {
        [ThreadStatic] internal static GameObject s_pendingOwner;
        internal GameObject m_gameObject;

        public Component() { m_gameObject = s_pendingOwner; }

        public GameObject gameObject => m_gameObject;
        public Transform transform => m_gameObject?.transform;
        public override string name { get { return m_gameObject != null ? m_gameObject.name : base.name; } set { if (m_gameObject != null) m_gameObject.name = value; else base.name = value; } }

        /// <summary>Text shown next to this component in Engine.Dump(); null for none.</summary>
        internal virtual string DumpText() => null;

        public T GetComponent<T>() => m_gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => m_gameObject.GetComponentInChildren<T>();
        public T[] GetComponentsInChildren<T>() => m_gameObject.GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) => m_gameObject.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => m_gameObject.GetComponentInParent<T>();
    }
}
