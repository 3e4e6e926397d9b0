// Stand-in for UnityEngine.AnimatorStateInfo (Unity engine).
namespace UnityEngine
{
    /// <summary>The current state of an Animator layer: the state last played.</summary>
    public struct AnimatorStateInfo
    {
        readonly string m_name;
        internal AnimatorStateInfo(string name) { m_name = name; }
        public bool IsName(string name) => m_name == name;
    }
}
