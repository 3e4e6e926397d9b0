// Stand-in for UnityEngine.Object (Unity engine): base of all engine objects; a destroyed object compares equal to null.
namespace UnityEngine
{
    /// <summary>Base class of every object the engine knows: name, Instantiate, Destroy, DontDestroyOnLoad.</summary>
    public class Object
    {
        string m_name = "";
        internal bool m_destroyed;

        /// <summary>The object's name; a component shares its GameObject's name.</summary>
        public virtual string name { get { return m_name; } set { m_name = value ?? ""; } }

        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name + " (" + GetType().FullName + ")";

        static bool Alive(Object o) => !ReferenceEquals(o, null) && !o.m_destroyed;

        public static bool operator ==(Object x, Object y)
        {
            if (ReferenceEquals(y, null)) return !Alive(x);
            if (ReferenceEquals(x, null)) return !Alive(y);
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) => !(x == y);
        public static implicit operator bool(Object o) => Alive(o);

        /// <summary>A copy of the object; for a GameObject or component, of its whole subtree.</summary>
        public static Object Instantiate(Object original) => Cloner.Clone(original, null, false);
        public static T Instantiate<T>(T original) where T : Object => (T)Cloner.Clone(original, null, false);
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)Cloner.Clone(original, parent, worldPositionStays);

        /// <summary>Destroys the object at the end of the current frame.</summary>
        public static void Destroy(Object obj) => Destroy(obj, 0f);
        /// <summary>Destroys the object after t seconds (at the end of that frame).</summary>
        public static void Destroy(Object obj, float t)
        {
            if (Alive(obj)) Engine.ScheduleDestroy(obj, Time.time + t);
        }
        public static void DestroyImmediate(Object obj) => Engine.DestroyNow(obj);

        /// <summary>Keeps the object's root across SceneManager.LoadScene.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_dontDestroy = true;
        }
    }
}
