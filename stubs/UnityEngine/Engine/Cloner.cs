// Stand-in for Unity's Object.Instantiate (Unity engine internals): a copy of an object tree through its serialized state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>Instantiate: copies the GameObject tree, transforms and components; serialized fields are copied (game scripts:
    /// Unity's serialized fields only; stand-in types: all fields not [NonSerialized]); references to objects inside the copied
    /// tree point to their copies, arrays/lists/[Serializable] classes are copied, runtime-only state is left as constructed.</summary>
    internal static class Cloner
    {
        internal static Object Clone(Object original, Transform parent, bool worldSpace)
        {
            if (ReferenceEquals(original, null) || original.m_destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                // Any other Object, game types included, is copied with every field not marked
                // [NonSerialized]; Unity's copy would leave private fields without
                // [SerializeField] at their constructed values.
                Object copy = (Object)CopyPlain(original, original.GetType(), new Dictionary<object, object>(ReferenceEqualityComparer.Instance), 0, true);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<GameObject> pairs = new List<GameObject>();
            GameObject root;
            bool prev = Engine.s_assetMode;
            Engine.s_assetMode = true;   // build outside the scene: no lifecycle until the tree is complete
            try
            {
                root = CopyTree(src, null, map, pairs);
                for (int i = 0; i < pairs.Count; i += 2)
                    foreach (Component c in pairs[i].m_components)
                        if (!(c is Transform)) map[c] = Engine.CreateComponent(pairs[i + 1], c.GetType());
                for (int i = 0; i < pairs.Count; i += 2)
                    foreach (Component c in pairs[i].m_components)
                        if (!(c is Transform)) CopyFields(c, (Component)map[c], map);
                for (int i = 0; i < pairs.Count; i += 2)
                    if (pairs[i].m_clicks != null)
                        foreach (ClickBinding b in pairs[i].m_clicks)
                            ClickBinding.Bind(pairs[i + 1], map.TryGetValue(b.Target, out object t) ? (Component)t : b.Target, b.Method, b.Arg);
            }
            finally { Engine.s_assetMode = prev; }
            root.name = src.name + "(Clone)";
            for (int i = 1; i < pairs.Count; i += 2) pairs[i].m_isAsset = false;
            Engine.s_roots.Add(root);
            if (parent != null) root.transform.SetParent(parent, worldSpace);
            Engine.RefreshTree(root);
            return original is GameObject ? root : (Object)map[original];
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map, List<GameObject> pairs)
        {
            GameObject dst = new GameObject(src.name) { m_activeSelf = src.m_activeSelf, tag = src.tag, layer = src.layer };
            pairs.Add(src); pairs.Add(dst);
            map[src] = dst;
            map[src.transform] = dst.transform;
            RectTransform s = (RectTransform)src.transform, d = (RectTransform)dst.transform;
            d.localPosition = s.localPosition; d.localRotation = s.localRotation; d.localScale = s.localScale;
            d.anchorMin = s.anchorMin; d.anchorMax = s.anchorMax; d.pivot = s.pivot; d.sizeDelta = s.sizeDelta;
            if (parent != null) { d.m_parent = parent; parent.m_children.Add(d); }
            foreach (Transform child in src.transform.m_children) CopyTree(child.m_gameObject, d, map, pairs);
            return dst;
        }

        static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            bool standIn = SerializedFields.IsStandIn(src.GetType());
            foreach (FieldInfo f in SerializedFields.Of(src.GetType(), standIn))
            {
                object v = CopyValue(f.GetValue(src), map, 0, standIn, out bool skip);
                if (!skip) f.SetValue(dst, v);
            }
        }

        static object CopyValue(object v, Dictionary<object, object> map, int depth, bool standIn, out bool skip)
        {
            skip = false;
            if (v == null || v is string || v.GetType().IsValueType) return v;
            if (v is Object o) return map.TryGetValue(o, out object m) ? m : o;
            if (v is Array a)
            {
                // A jagged array or list of lists reaching here is copied level by level; Unity's
                // serializer does not serialize such nested containers.
                Array r = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) r.SetValue(CopyValue(a.GetValue(i), map, depth + 1, standIn, out _), i);
                return r;
            }
            Type t = v.GetType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList r = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)v) r.Add(CopyValue(e, map, depth + 1, standIn, out _));
                return r;
            }
            if (t.IsDefined(typeof(SerializableAttribute), false) && !(v is Delegate) && depth < 8) return CopyPlain(v, t, map, depth + 1, SerializedFields.IsStandIn(t));
            skip = !standIn;
            return v;
        }

        /// <summary>A new instance of t (constructor run when it has one) with its serialized fields copied.</summary>
        static object CopyPlain(object v, Type t, Dictionary<object, object> map, int depth, bool allFields)
        {
            object r = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
            foreach (FieldInfo f in SerializedFields.Of(t, allFields))
            {
                object fv = CopyValue(f.GetValue(v), map, depth, allFields, out bool skip);
                if (!skip) f.SetValue(r, fv);
            }
            return r;
        }
    }
}
