// Stand-in for UnityEngine.Animator (Unity engine): records the state asked for (a dump shows it); nothing animates.
namespace UnityEngine
{
    /// <summary>An animation state machine. Headless it keeps the last state played; every state exists and parameters change nothing.
    /// A trigger's clip ends at once: the animation event that a description gives for it (m_ClipEndEvents: "Trigger:Method")
    /// is sent to the object, as the clip's event is at its end.</summary>
    public class Animator : Behaviour
    {
        string m_state = "";
        string[] m_ClipEndEvents;

        public float speed { get; set; } = 1f;
        public static int StringToHash(string name)
        {
            unchecked { uint h = 2166136261; foreach (char c in name) h = (h ^ c) * 16777619; return (int)h; }
        }
        public void Play(string stateName, int layer, float normalizedTime) { m_state = stateName; }
        public bool HasState(int layerIndex, int stateID) => true;
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo(m_state);
        public void SetTrigger(string name)
        {
            if (m_ClipEndEvents == null || !isActiveAndEnabled) return;
            foreach (string clipEnd in m_ClipEndEvents)
                if (clipEnd.StartsWith(name + ":"))
                    gameObject.SendMessage(clipEnd.Substring(name.Length + 1), null, SendMessageOptions.DontRequireReceiver);
        }
        public void SetBool(string name, bool value) { }
        public void Stop() { }
        internal override string DumpText() => m_state.Length == 0 ? null : m_state;
    }
}
