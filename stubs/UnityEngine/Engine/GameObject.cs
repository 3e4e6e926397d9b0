// Stand-in for UnityEngine.GameObject (Unity engine): a node of the object tree holding components.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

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
        string m_tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            m_isAsset = Engine.s_assetMode;
            m_transform = (Transform)Engine.CreateComponent(this, typeof(RectTransform));
            if (!m_isAsset) Engine.s_roots.Add(this);
        }
        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components) AddComponent(t);
        }

        public Transform transform => m_transform;
        public GameObject gameObject => this;
        public bool activeSelf => m_activeSelf;
        /// <summary>True when this object and all its parents are active (and it is part of the scene, not a prefab).</summary>
        public bool activeInHierarchy => !m_isAsset && ActiveInTree;
        internal bool ActiveInTree => m_activeSelf && (m_transform.m_parent == null || m_transform.m_parent.m_gameObject.ActiveInTree);
        public string tag { get { return m_tag; } set { m_tag = value; } }
        public int layer { get; set; }
        public bool isStatic { get; set; }
        public Scene scene => SceneManager.GetActiveScene();

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            m_activeSelf = value;
            Engine.RefreshTree(this);
        }
        public bool CompareTag(string tag) => m_tag == tag;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type componentType) => Engine.AddComponent(this, componentType, true);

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
        public Component GetComponent(string type)
        {
            foreach (Component c in m_components) if (c.GetType().Name == type || c.GetType().FullName == type) return c;
            return null;
        }
        public T[] GetComponents<T>() { List<T> l = new List<T>(); GetComponents(l); return l.ToArray(); }
        public void GetComponents<T>(List<T> results) { results.Clear(); foreach (Component c in m_components) if (c is T t) results.Add(t); }
        public Component[] GetComponents(Type type) => m_components.FindAll(type.IsInstanceOfType).ToArray();

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            foreach (GameObject go in Tree(includeInactive)) { T t = go.GetComponent<T>(); if (t != null) return t; }
            return default(T);
        }
        public Component GetComponentInChildren(Type type, bool includeInactive = false)
        {
            foreach (GameObject go in Tree(includeInactive)) { Component c = go.GetComponent(type); if (c != null) return c; }
            return null;
        }
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) { List<T> l = new List<T>(); GetComponentsInChildren(includeInactive, l); return l.ToArray(); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            foreach (GameObject go in Tree(includeInactive)) foreach (Component c in go.m_components) if (c is T t) results.Add(t);
        }
        public T GetComponentInParent<T>()
        {
            for (Transform p = m_transform; p != null; p = p.m_parent)
                if (p.m_gameObject.ActiveInTree) { T t = p.m_gameObject.GetComponent<T>(); if (t != null) return t; }
            return default(T);
        }
        public Component GetComponentInParent(Type type)
        {
            for (Transform p = m_transform; p != null; p = p.m_parent)
                if (p.m_gameObject.ActiveInTree) { Component c = p.m_gameObject.GetComponent(type); if (c != null) return c; }
            return null;
        }
        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            List<T> l = new List<T>();
            for (Transform p = m_transform; p != null; p = p.m_parent)
                if (includeInactive || p.m_gameObject.ActiveInTree) foreach (Component c in p.m_gameObject.m_components) if (c is T t) l.Add(t);
            return l.ToArray();
        }

        /// <summary>This object and its descendants, depth first; inactive ones (and what is under them) only when asked.</summary>
        internal IEnumerable<GameObject> Tree(bool includeInactive)
        {
            if (!includeInactive && !ActiveInTree) yield break;
            yield return this;
            foreach (Transform child in m_transform.m_children.ToArray())
                foreach (GameObject go in child.m_gameObject.Tree(includeInactive)) yield return go;
        }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            if (!Messages.Send(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
        }
        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool any = false;
            for (Transform p = m_transform; p != null; p = p.m_parent) any |= Messages.Send(p.m_gameObject, methodName, value);
            if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessageUpwards " + methodName + " has no receiver on " + name);
        }
        public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool any = false;
            foreach (GameObject go in Tree(false)) any |= Messages.Send(go, methodName, value);
            if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("BroadcastMessage " + methodName + " has no receiver on " + name);
        }

        /// <summary>The first active object with that name; a name with '/' is a path from a root (a leading '/' anchors it at the root).</summary>
        public static GameObject Find(string name) => Engine.Find(name, false);
        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject[] all = FindGameObjectsWithTag(tag);
            return all.Length > 0 ? all[0] : null;
        }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> l = new List<GameObject>();
            foreach (GameObject root in Engine.s_roots.ToArray()) foreach (GameObject go in root.Tree(false)) if (go.m_tag == tag) l.Add(go);
            return l.ToArray();
        }
    }
}
