// Stand-in for UnityEngine.RectTransform (Unity engine): the 2D rectangle of a UI object; no layout pass runs headless.
namespace UnityEngine
{
    /// <summary>Anchors, pivot and size of a UI rectangle. Every GameObject of the stand-in carries one as its transform.
    /// anchoredPosition is kept as localPosition's x/y (anchors at the parent's pivot); rect is sizeDelta plus the stretched share of the parent.</summary>
    public sealed class RectTransform : Transform
    {
        /// <summary>Axis of SetSizeWithCurrentAnchors.</summary>
        public enum Axis { Horizontal = 0, Vertical = 1 }
        /// <summary>Parent edge of SetInsetAndSizeFromParentEdge.</summary>
        public enum Edge { Left = 0, Right = 1, Top = 2, Bottom = 3 }

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x, localPosition.y); }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }
        public Vector3 anchoredPosition3D { get { return localPosition; } set { localPosition = value; } }
        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(sizeDelta, pivot); }
            set { Vector2 d = value - offsetMin; sizeDelta -= d; anchoredPosition += Vector2.Scale(d, Vector2.one - pivot); }
        }
        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot); }
            set { Vector2 d = value - offsetMax; sizeDelta += d; anchoredPosition += Vector2.Scale(d, pivot); }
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
        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float size)
        {
            int i = edge == Edge.Top || edge == Edge.Bottom ? 1 : 0;
            bool end = edge == Edge.Top || edge == Edge.Right;
            Vector2 amin = anchorMin, amax = anchorMax, s = sizeDelta, p = anchoredPosition;
            amin[i] = end ? 1 : 0; amax[i] = amin[i];
            s[i] = size;
            p[i] = end ? -inset - size * (1 - pivot[i]) : inset + size * pivot[i];
            anchorMin = amin; anchorMax = amax; sizeDelta = s; anchoredPosition = p;
        }
        public void GetLocalCorners(Vector3[] corners)
        {
            Rect r = rect;
            corners[0] = new Vector3(r.xMin, r.yMin); corners[1] = new Vector3(r.xMin, r.yMax);
            corners[2] = new Vector3(r.xMax, r.yMax); corners[3] = new Vector3(r.xMax, r.yMin);
        }
        public void GetWorldCorners(Vector3[] corners)
        {
            GetLocalCorners(corners);
            for (int i = 0; i < 4; i++) corners[i] = TransformPoint(corners[i]);
        }
        public void ForceUpdateRectTransforms() { }
    }
}
