// Stand-in for UnityEngine.RectTransform (Unity engine): the 2D rectangle of a UI object; no layout pass runs headless.
namespace UnityEngine
{
    /// <summary>Anchors, pivot and size of a UI rectangle. Every GameObject of the stand-in carries one as its transform.
    /// anchoredPosition is kept as localPosition's x/y (anchors at the parent's pivot); rect is sizeDelta plus the stretched share of the parent.</summary>
    public sealed class RectTransform : Transform
    {
        /// <summary>Axis of SetSizeWithCurrentAnchors.</summary>
        public enum Axis { Horizontal = 0, Vertical = 1 }

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x, localPosition.y); }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }
        Vector2 ParentSize => m_parent is RectTransform p ? p.rect.size : Vector2.zero;
        public Rect rect
        {
            get
            {
                Vector2 size = sizeDelta + Vector2.Scale(ParentSize, anchorMax - anchorMin);
                return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
            }
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            Vector2 s = sizeDelta;
            int i = (int)axis;
            s[i] = size - ParentSize[i] * (anchorMax[i] - anchorMin[i]);
            sizeDelta = s;
        }
        /// <summary>The rectangle's corners in world space: bottom-left, top-left, top-right, bottom-right.</summary>
        public void GetWorldCorners(Vector3[] corners)
        {
            Rect r = rect;
            corners[0] = TransformPoint(new Vector3(r.xMin, r.yMin)); corners[1] = TransformPoint(new Vector3(r.xMin, r.yMax));
            corners[2] = TransformPoint(new Vector3(r.xMax, r.yMax)); corners[3] = TransformPoint(new Vector3(r.xMax, r.yMin));
        }
    }
}
