// Stand-in for UnityEngine.RectOffset (Unity engine): padding of a rectangle.
using System;

namespace UnityEngine
{
    /// <summary>Left/right/top/bottom offsets (layout padding, borders).</summary>
    [Serializable]
    public class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
        public int horizontal => left + right;
        public int vertical => top + bottom;
    }
}
