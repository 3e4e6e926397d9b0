// Stand-in for UnityEngine.RectTransformUtility (Unity engine): screen space is world x/y headless.
namespace UnityEngine
{
    /// <summary>Screen/rectangle conversions; headless a screen point is the world point (x, y, 0), whatever the camera.</summary>
    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(new Vector3(screenPoint.x, screenPoint.y, 0));
            return true;
        }
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) => new Vector2(worldPoint.x, worldPoint.y);
    }
}
