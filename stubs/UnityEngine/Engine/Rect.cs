// Stand-in for UnityEngine.Rect (Unity engine): an axis-aligned rectangle.
using System;

namespace UnityEngine
{
    /// <summary>A 2D rectangle given by position (x, y: its minimum corner) and size.</summary>
    [Serializable]
    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

        public Vector2 size => new Vector2(width, height);
        public float xMin => x;
        public float yMin => y;
        public float xMax => x + width;
        public float yMax => y + height;
    }
}
