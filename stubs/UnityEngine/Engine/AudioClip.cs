// Stand-in for UnityEngine.AudioClip (Unity engine): a silent placeholder.
namespace UnityEngine
{
    /// <summary>A sound; headless a silent placeholder of length 0.</summary>
    public class AudioClip : Object
    {
        public float length => 0f;
    }
}
