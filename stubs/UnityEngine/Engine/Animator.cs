// Stand-in for UnityEngine.Animator (Unity engine): records the state asked for (a dump shows it); nothing animates.
namespace UnityEngine
{
    /// <summary>An animation state machine. Headless it keeps the last state played; every state exists and parameters change nothing.
    /// A clip's animation event at its end, which the editor sets in the clip, is named in the prefab description
    /// ("UnityEngine.Animator.m_events": ["Trigger=Method"], "=Method" for the default state, entered when the object becomes active);
    /// headless the clip ends at once, so the scripts of the object that have that method get the call with the frame's Invoke calls.</summary>
    public class Animator : Behaviour
    {
        string m_state = "";
        string[] m_events = new string[0];
        bool m_entered;

        public float speed { get; set; } = 1f;
        public static int StringToHash(string name)
        {
            unchecked { uint h = 2166136261; foreach (char c in name) h = (h ^ c) * 16777619; return (int)h; }
        }
        public void Play(string stateName, int layer, float normalizedTime) { m_state = stateName; End(stateName); }
        public bool HasState(int layerIndex, int stateID) => true;
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo(m_state);
        public void SetTrigger(string name) { End(name); }
        public void SetBool(string name, bool value) { }
        public void Stop() { }
        /// <summary>Enters the default state when the object becomes active (the engine calls it as the object's state changes).</summary>
        internal void Refresh()
        {
            if (isActiveAndEnabled && !m_entered) End("");
            m_entered = isActiveAndEnabled;
        }
        void End(string name)
        {
            foreach (string e in m_events)
                if (e.StartsWith(name + "="))
                    foreach (MonoBehaviour mb in gameObject.GetComponents<MonoBehaviour>())
                        if (Messages.Find(mb.GetType(), e.Substring(name.Length + 1), 0) != null) Engine.AddInvoke(mb, e.Substring(name.Length + 1), 0, -1);
        }
        internal override string DumpText() => m_state.Length == 0 ? null : m_state;
    }
}
