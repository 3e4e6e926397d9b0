// Stand-in for Spine.TrackEntry (Spine runtime): one animation set or queued on a track.
namespace Spine
{
    /// <summary>An animation set or queued on a track of an AnimationState.</summary>
    public class TrackEntry
    {
        internal TrackEntry(string animationName) { AnimationName = animationName; }

        internal string AnimationName { get; }
        internal bool Completed { get; set; }
    }
}
