// Stand-in for UnityEngine.AudioSource (Unity engine): plays nothing; keeps its settings and play state.
namespace UnityEngine
{
    /// <summary>A sound player. Headless a clip "plays" for its length (0 for the placeholder clips), a looping one until stopped.</summary>
    public class AudioSource : Behaviour
    {
        bool m_playing, m_paused;
        float m_start;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool isPlaying => m_playing && !m_paused && (loop || clip != null && Time.time - m_start < clip.length);

        public void Play() { m_playing = true; m_paused = false; m_start = Time.time; }
        public void Stop() { m_playing = false; m_paused = false; }
        public void Pause() { m_paused = true; }
        public void UnPause() { m_paused = false; }
    }
}
