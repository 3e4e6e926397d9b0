// Stand-in for Spine.Unity.SkeletonAnimation (Spine runtime for Unity): a component playing a Spine skeleton's
// animations. Headless: nothing is drawn; its state advances once per frame.
using UnityEngine;

namespace Spine.Unity
{
    /// <summary>
    /// Plays animations through state; on Awake it starts the animation set in the inspector (_animationName, loop) on
    /// track 0. The state advances each frame while the component is active.
    /// </summary>
    public class SkeletonAnimation : MonoBehaviour
    {
        [SerializeField] private string _animationName;
        public bool loop;

        public AnimationState state { get; } = new AnimationState();

        /// <summary>The animation on track 0; null when the track is empty.</summary>
        public string AnimationName
        {
            get
            {
                var entry = state.Current(0);
                return entry == null ? null : entry.AnimationName;
            }
        }

        void Awake()
        {
            if (!string.IsNullOrEmpty(_animationName)) state.SetAnimation(0, _animationName, loop);
        }

        void Update() { state.Update(); }
    }
}
