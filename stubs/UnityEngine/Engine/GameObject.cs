// Stand-in for UnityEngine.GameObject (Unity engine): a node of the object tree holding components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A node of the scene tree: name, active flag, tag, layer, its Transform (always a RectTransform here) and components.</summary>
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal Transform m_transform;
        internal bool m_activeSelf = true;
        internal bool m_isAsset;          // a prefab loaded by Resources: outside the scene, no lifecycle
        internal bool m_dontDestroy;
        internal int m_autoDepth;         // how many levels of serialized-field auto-fill made this object
        internal List<ClickBinding> m_clicks;

        public GameObject(string name)
        {
            this.name = name;
            m_isAsset = Engine.s_assetMode;
            m_transform = (Transform)Engine.CreateComponent(this, typeof(RectTransform));
            if (!m_isAsset) Engine.s_roots.Add(this);
        }

        public Transform transform => m_transform;
        public GameObject gameObject => this;
        public bool activeSelf => m_activeSelf;
        /// <summary>True when this object and all its parents are active (and it is part of the scene, not a prefab).</summary>
        public bool activeInHierarchy => !m_isAsset && ActiveInTree;
        internal bool ActiveInTree => m_activeSelf && (m_transform.m_parent == null || m_transform.m_parent.m_gameObject.ActiveInTree);
        /// <summary>The tag ("Untagged" by default; Camera.main looks for "MainCamera").</summary>
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            m_activeSelf = value;
            Engine.RefreshTree(this);
        }

        /// <summary>Adds a component: its required components first, the serialized fields filled, then Awake/OnEnable if active.</summary>
        public T AddComponent<T>() where T : Component => (T)Engine.AddComponent(this, typeof(T), true);

        public T GetComponent<T>()
        {
            foreach (Component c in m_components) if (c is T t) return t;
            return default(T);
        }
        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        /// <summary>The first component whose type's name or full name is that.</summary>
        public Component GetComponent(string type)
        {
            foreach (Component c in m_components) if (c.GetType().Name == type || c.GetType().FullName == type) return c;
            return null;
        }
        public T[] GetComponents<T>() => m_components.FindAll(c => c is T).ConvertAll(c => (T)(object)c).ToArray();
        /// <summary>This object's component (searched even when it is inactive, as Unity does), else an active child's.</summary>
        public T GetComponentInChildren<T>()
        {
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (GameObject go in Tree(false)) { T t = go.GetComponent<T>(); if (t != null) return t; }
            return default(T);
        }
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> l = new List<T>();
            foreach (GameObject go in Tree(includeInactive)) foreach (Component c in go.m_components) if (c is T t) l.Add(t);
            return l.ToArray();
        }
        public T GetComponentInParent<T>()
        {
            for (Transform p = m_transform; p != null; p = p.m_parent)
                if (p.m_gameObject.ActiveInTree) { T t = p.m_gameObject.GetComponent<T>(); if (t != null) return t; }
            return default(T);
        }

        /// <summary>This object and its descendants, depth first; inactive ones (and what is under them) only when asked.</summary>
        internal IEnumerable<GameObject> Tree(bool includeInactive)
        {
            if (!includeInactive && !ActiveInTree) yield break;
            yield return this;
            foreach (Transform child in m_transform.m_children.ToArray())
                foreach (GameObject go in child.m_gameObject.Tree(includeInactive)) yield return go;
        }

        /// <summary>Calls the named method (one parameter taking value, or none) on every script of this object.</summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            if (!Messages.Send(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
        }

        /// <summary>The first active object with that name; a name with '/' is a path (a leading '/' anchors it at a root).</summary>
        public static GameObject Find(string name) => Engine.Find(name, false);
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> l = new List<GameObject>();
            foreach (GameObject root in Engine.s_roots.ToArray()) foreach (GameObject go in root.Tree(false)) if (go.tag == tag) l.Add(go);
            return l.ToArray();
        }
    }
}
