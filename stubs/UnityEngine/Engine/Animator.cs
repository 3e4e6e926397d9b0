// Stand-in for UnityEngine.Animator (Unity engine): records the state asked for; nothing animates.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>An animation state machine. Headless it keeps the last state played and the parameters set; every state exists.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> m_params = new Dictionary<string, object>();
        internal string m_state = "";

        public float speed { get; set; } = 1f;
        public static int StringToHash(string name)
        {
            unchecked { uint h = 2166136261; foreach (char c in name) h = (h ^ c) * 16777619; return (int)h; }
        }
        public void Play(string stateName) { m_state = stateName; }
        public void Play(string stateName, int layer) { m_state = stateName; }
        public void Play(string stateName, int layer, float normalizedTime) { m_state = stateName; }
        public bool HasState(int layerIndex, int stateID) => true;
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo(m_state);
        public void SetTrigger(string name) => m_params[name] = true;
        public void ResetTrigger(string name) => m_params.Remove(name);
        public void SetBool(string name, bool value) => m_params[name] = value;
        public bool GetBool(string name) => m_params.TryGetValue(name, out object v) && (bool)v;
        public void SetInteger(string name, int value) => m_params[name] = value;
        public void SetFloat(string name, float value) => m_params[name] = value;
        public void Stop() { }
    }
}
