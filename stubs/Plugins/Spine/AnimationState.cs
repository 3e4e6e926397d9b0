// Stand-in for Spine.AnimationState (Spine runtime): the animations playing on a skeleton's tracks. Headless: nothing is
// animated; each animation completes on the frame after it starts, then the next queued one on its track starts.
using System.Collections.Generic;

namespace Spine
{
    /// <summary>
    /// Records the current and queued animation of each track. Each Update (one per frame, from SkeletonAnimation) raises
    /// Complete once for every current animation not yet completed, then starts the next queued one of that track.
    /// </summary>
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        private readonly SortedDictionary<int, List<TrackEntry>> mTracks = new SortedDictionary<int, List<TrackEntry>>();

        public event TrackEntryDelegate Complete;

        /// <summary>Plays the animation on the track now, dropping the current and queued ones.</summary>
        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            var entry = new TrackEntry(animationName);
            mTracks[trackIndex] = new List<TrackEntry> { entry };
            return entry;
        }

        /// <summary>Queues the animation after the track's current and queued ones (it starts at once on an empty track).</summary>
        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            var entry = new TrackEntry(animationName);
            List<TrackEntry> queue;
            if (!mTracks.TryGetValue(trackIndex, out queue)) mTracks[trackIndex] = queue = new List<TrackEntry>();
            queue.Add(entry);
            return entry;
        }

        public void ClearTracks() { mTracks.Clear(); }

        /// <summary>The animation playing on the track, or null.</summary>
        internal TrackEntry Current(int trackIndex)
        {
            List<TrackEntry> queue;
            return mTracks.TryGetValue(trackIndex, out queue) && queue.Count > 0 ? queue[0] : null;
        }

        internal void Update()
        {
            foreach (var queue in new List<List<TrackEntry>>(mTracks.Values))
            {
                if (queue.Count == 0) continue;
                var current = queue[0];
                if (current.Completed) continue;
                current.Completed = true;
                if (queue.Count > 1) queue.RemoveAt(0);
                if (Complete != null) Complete(current);
            }
        }
    }
}
