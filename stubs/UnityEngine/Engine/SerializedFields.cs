// Stand-in for Unity's serialization (Unity engine internals): which fields are serialized, and filling them as a scene would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>Unity fills serialized fields from scenes and prefabs. The stand-in fills each one still null when a script is
    /// created: an Object field gets a child named like the field carrying that type (depth-limited), a blank asset for
    /// non-component objects; arrays and lists empty ones; strings ""; [Serializable] classes a new instance. A [HideInInspector]
    /// field stays null: the editor never set it.</summary>
    internal static class SerializedFields
    {
        internal const int MaxDepth = 3;
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<(Type, bool), List<FieldInfo>> s_cache = new Dictionary<(Type, bool), List<FieldInfo>>();

        internal static bool IsStandIn(Type t) => t.Assembly == typeof(Object).Assembly;

        /// <summary>The serialized fields of a type, base types included: public or [SerializeField], not [NonSerialized],
        /// not readonly. For stand-in types (allFields) every instance field that is not [NonSerialized].</summary>
        internal static List<FieldInfo> Of(Type type, bool allFields)
        {
            if (s_cache.TryGetValue((type, allFields), out List<FieldInfo> list)) return list;
            list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Flags))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    if (allFields || !f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField), true)))
                        list.Add(f);
                }
            s_cache[(type, allFields)] = list;
            return list;
        }

        /// <summary>Fills the null serialized fields of a newly created game script.</summary>
        internal static void Fill(Component c)
        {
            if (IsStandIn(c.GetType())) return;
            FillObject(c, c.GetType(), c.gameObject, 0);
        }

        static void FillObject(object target, Type type, GameObject go, int classDepth)
        {
            foreach (FieldInfo f in Of(type, false))
            {
                if (f.GetValue(target) != null || f.FieldType.IsValueType || f.IsDefined(typeof(HideInInspector), true)) continue;
                object v = Make(f.FieldType, f.Name, go, classDepth);
                if (v != null) f.SetValue(target, v);
            }
        }

        static object Make(Type ft, string name, GameObject go, int classDepth)
        {
            if (typeof(Object).IsAssignableFrom(ft))
            {
                if (ft.IsAbstract || ft == typeof(Object)) return null;
                if (!typeof(Component).IsAssignableFrom(ft) && ft != typeof(GameObject)) return Resources.Blank(ft, name);
                if (go.m_autoDepth >= MaxDepth) return null;
                GameObject child = Child(go, name);
                if (ft == typeof(GameObject)) return child;
                return child.GetComponent(ft) ?? Engine.AddComponent(child, ft, true);
            }
            if (ft.IsArray) return Array.CreateInstance(ft.GetElementType(), 0);
            if (ft == typeof(string)) return "";
            if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(ft);
            if (ft.IsClass && !ft.IsAbstract && ft.IsDefined(typeof(SerializableAttribute), false) && classDepth < 2 && ft.GetConstructor(Type.EmptyTypes) != null)
            {
                object o = Activator.CreateInstance(ft);
                FillObject(o, ft, go, classDepth + 1);
                return o;
            }
            return null;
        }

        /// <summary>The direct child of that name, made (as an auto-filled object, one level deeper) when missing.</summary>
        static GameObject Child(GameObject go, string name)
        {
            Transform t = null;
            foreach (Transform c in go.transform.m_children) if (c.m_gameObject.name == name) { t = c; break; }
            if (t != null) return t.m_gameObject;
            bool prev = Engine.s_assetMode;
            Engine.s_assetMode = go.m_isAsset;
            try
            {
                GameObject child = new GameObject(name) { m_autoDepth = go.m_autoDepth + 1 };
                child.transform.SetParent(go.transform, false);
                return child;
            }
            finally { Engine.s_assetMode = prev; }
        }
    }
}
