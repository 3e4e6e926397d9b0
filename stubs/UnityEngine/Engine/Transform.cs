// Stand-in for UnityEngine.Transform (Unity engine): position, rotation, scale and the parent/child tree.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Position, rotation and scale of a GameObject and its place in the tree (parent, ordered children).</summary>
    public class Transform : Component, IEnumerable
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();
        Vector3 m_localPosition;
        Quaternion m_localRotation = Quaternion.identity;
        Vector3 m_localScale = Vector3.one;

        public Vector3 localPosition { get { return m_localPosition; } set { m_localPosition = value; } }
        public Quaternion localRotation { get { return m_localRotation; } set { m_localRotation = value; } }
        public Vector3 localScale { get { return m_localScale; } set { m_localScale = value; } }
        public Vector3 localEulerAngles { get { return m_localRotation.eulerAngles; } set { m_localRotation = Quaternion.Euler(value); } }
        public Vector3 position
        {
            get { return m_parent == null ? m_localPosition : m_parent.TransformPoint(m_localPosition); }
            set { m_localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
            set { m_localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        /// <summary>
        /// Internal in this stub, while Unity's Transform.lossyScale is public; here it is only the
        /// product of the local scales up the parent chain.
        /// </summary>
        internal Vector3 lossyScale => m_parent == null ? m_localScale : Vector3.Scale(m_parent.lossyScale, m_localScale);

        public Transform parent { get { return m_parent; } set { SetParent(value, true); } }
        public Transform root { get { Transform t = this; while (t.m_parent != null) t = t.m_parent; return t; } }
        public int childCount => m_children.Count;

        public void SetParent(Transform parent) => SetParent(parent, true);
        /// <summary>Moves this object under parent (null: a scene root) as its last child.</summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == m_parent) return;
            Vector3 pos = position; Quaternion rot = rotation; Vector3 scale = lossyScale;
            Detach();
            m_parent = parent;
            if (parent != null) parent.m_children.Add(this);
            else if (!m_gameObject.m_isAsset) Engine.s_roots.Add(m_gameObject);
            if (worldPositionStays)
            {
                position = pos; rotation = rot;
                Vector3 ps = parent == null ? Vector3.one : parent.lossyScale;
                m_localScale = new Vector3(ps.x == 0 ? scale.x : scale.x / ps.x, ps.y == 0 ? scale.y : scale.y / ps.y, ps.z == 0 ? scale.z : scale.z / ps.z);
            }
            Messages.Send(m_gameObject, "OnTransformParentChanged", null);
            Engine.RefreshTree(m_gameObject);
        }
        internal void Detach()
        {
            if (m_parent != null) m_parent.m_children.Remove(this);
            else Engine.s_roots.Remove(m_gameObject);
            m_parent = null;
        }

        public Transform GetChild(int index) => m_children[index];
        /// <summary>The descendant at that slash-separated path of names (inactive ones too), or null.</summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (Transform c in t.m_children) if (c.m_gameObject.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }
        public Transform FindChild(string path) => Find(path);
        /// <summary>
        /// Private in this stub, while Unity's Transform.SetSiblingIndex is public; here only
        /// SetAsFirstSibling and SetAsLastSibling reach it, and the clamp makes int.MaxValue land
        /// at the end.
        /// </summary>
        void SetSiblingIndex(int index)
        {
            if (m_parent == null) { Engine.s_roots.Remove(m_gameObject); Engine.s_roots.Insert(System.Math.Clamp(index, 0, Engine.s_roots.Count), m_gameObject); return; }
            m_parent.m_children.Remove(this);
            m_parent.m_children.Insert(System.Math.Clamp(index, 0, m_parent.m_children.Count), this);
        }
        public void SetAsFirstSibling() => SetSiblingIndex(0);
        public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);
        public IEnumerator GetEnumerator() => m_children.ToArray().GetEnumerator();

        public Vector3 TransformPoint(Vector3 p) => m_parent == null ? Local(p) : m_parent.TransformPoint(Local(p));
        Vector3 Local(Vector3 p) => m_localRotation * Vector3.Scale(m_localScale, p) + m_localPosition;
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (m_parent != null) p = m_parent.InverseTransformPoint(p);
            Vector3 v = Quaternion.Inverse(m_localRotation) * (p - m_localPosition);
            return new Vector3(m_localScale.x == 0 ? 0 : v.x / m_localScale.x, m_localScale.y == 0 ? 0 : v.y / m_localScale.y, m_localScale.z == 0 ? 0 : v.z / m_localScale.z);
        }
        public void Rotate(Vector3 eulers) => m_localRotation = m_localRotation * Quaternion.Euler(eulers);
        public void LookAt(Transform target) => LookAt(target.position);
        public void LookAt(Vector3 worldPosition) { Vector3 d = worldPosition - position; if (d != Vector3.zero) rotation = Quaternion.LookRotation(d); }
    }
}
